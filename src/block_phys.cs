/*
 * Slides a block left; once it is left of the player, it reports to the generator and destroys
 * itself.
 */
using UnityEngine;

public class block_phys : MonoBehaviour {
	public float speed;

	void Update(){
		transform.Translate(-speed * Time.deltaTime, 0, 0);
		if(transform.position.x < GameObject.Find("Player").transform.position.x){
			FindObjectOfType<world_generate>().AddBlock();
			Destroy(gameObject);
		}
	}
}
