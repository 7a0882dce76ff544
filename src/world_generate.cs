/*
 * Spawns a random prefab at the GEN_POINT object on a timer, stepping through the worlds of the
 * world_db on this GameObject. A world ends once blocks, raised by AddBlock, passes its
 * count_blocks; spawning then pauses until a delay passes and the Player is alive.
 */
using UnityEngine;
using System.Collections.Generic;

public class world_generate : MonoBehaviour {
	public int worldi;

	public float TIME_ADD = 0.5f;
	public world World;

	public int blocks;
	public float speed;


	public GameObject point;
	float TIME;
	public GameObject _prefBlock;

	public List<GameObject> prefs = new List<GameObject>();

	float TIME_DELAY;
	public bool isGen = true;

	void Awake(){
		point = GameObject.FindGameObjectWithTag("GEN_POINT"); 
	}
	public void CreateBlocks(GameObject p, world ww){
		int i = Random.Range(0,prefs.Count);

		GameObject block = (GameObject)Instantiate(prefs[i],p.transform.position,p.transform.rotation);
		// Each prefab needs children named block and block2, each with block_phys and
		// MeshRenderer.
		block.transform.FindChild("block").GetComponent<block_phys>().speed = ww.speed + speed;
		block.transform.FindChild("block2").GetComponent<block_phys>().speed = ww.speed + speed;
		block.transform.FindChild("block").GetComponent<MeshRenderer>().material = ww.core_sprite;
		block.transform.FindChild("block2").GetComponent<MeshRenderer>().material = ww.core_sprite;


	}

	void Update(){
		if(!isGen){
			if(Time.time > TIME_DELAY && !GameObject.Find("Player").GetComponent<player_physics>().isDead){
				isGen = true;
			}
			return;
		}

		Debug.Log("worldI:" + ( GetComponent<world_db>().Worlds.Count-1));
		if(worldi > GetComponent<world_db>().Worlds.Count-1){
			worldi = 0;
			blocks = 0;
		}
		// Strictly greater, so a world with count_blocks 10 ends after the 11th AddBlock.
		if(blocks > GetComponent<world_db>().Worlds[worldi].count_blocks){
			worldi++;
			if(worldi > GetComponent<world_db>().Worlds.Count-1){	
				worldi = 0;
				blocks = 0;
			}
			blocks = 0;
			isGen = false;
			// The pause grows with the next world's speed: a speed of 2 gives 3 + 4 = 7 seconds.
			TIME_DELAY = Time.time + 3 + GetComponent<world_db>().Worlds[worldi].speed * 2;

		}
		if(Time.time > TIME ){
			// With the default TIME_ADD of 0.5, spawns come every 1 to 1.5 seconds.
			TIME = Time.time + TIME_ADD + Random.Range(0.5f,1f);
			CreateBlocks(point,GetComponent<world_db>().Worlds[worldi]);
		}
	}

	void CheckWorld(){

	}
	void NextWorld(){

	}
	public void AddBlock(){
		blocks = blocks + 1;
		// Each call adds at most 0.0005 to the speed given to later blocks.
		float r = Random.Range( 0.000f , 0.0005f);
		speed = speed + r;
	}
}

public class world {
	public string name;
	public Material core_sprite;
	public float speed;
	public int count_blocks;
}
