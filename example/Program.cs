/*
 * Builds a fresh scene containing a player, a spawn point, a two-block template, and a game object
 * that holds the worlds and the generator. It then steps the scene in fixed 0.02 s frames for 60
 * simulated seconds and prints the status line each time it changes.
 */
using UnityEngine;

public class Program {
	public static world_generate Scene(){
		foreach(GameObject g in Object.FindObjectsOfType<GameObject>()) Object.Destroy(g);
		Time.time = 0;
		new GameObject("Player").AddComponent<player_physics>();
		new GameObject("point"){ tag = "GEN_POINT" }.transform.position.x = 10;
		GameObject pref = new GameObject("pref");
		foreach(string name in new[]{ "block", "block2" }){
			GameObject block = new GameObject(name);
			block.AddComponent<block_phys>();
			block.AddComponent<MeshRenderer>();
			// At x 100, the template blocks stay right of the player at 0. They also get Update
			// with speed 0, so they are never counted as passed.
			block.transform.position.x = 100;
			block.transform.SetParent(pref.transform);
		}
		GameObject game = new GameObject("game");
		world_db db = game.AddComponent<world_db>();
		db.names.AddRange(new[]{ "day", "night" });
		db.mat.AddRange(new[]{ new Material(), new Material() });
		db.speeds.AddRange(new[]{ 5f, 8f });
		db.cc.AddRange(new[]{ 12, 10 });
		world_generate gen = game.AddComponent<world_generate>();
		gen.prefs.Add(pref);
		// This is sent once by hand, after every component exists. Components receive it in the
		// order they were added, so world_db goes first.
		game.SendMessage("Awake");
		return gen;
	}

	static void Main(){
		world_generate gen = Scene();
		world_db db = gen.GetComponent<world_db>();
		// Starting from an empty string makes the first status line print.
		string last = "";
		Time.deltaTime = 0.02f;
		while(Time.time < 60){
			Time.time += Time.deltaTime;
			// The array is a snapshot, so blocks destroyed or spawned during the frame don't
			// disturb this loop.
			foreach(GameObject g in Object.FindObjectsOfType<GameObject>()) g.SendMessage("Update");
			string now = db.Worlds[gen.worldi].name + ", passed blocks " + gen.blocks + (gen.isGen ? "" : ", paused");
			if(now != last) System.Console.WriteLine(Time.time.ToString("F2") + "s: " + (last = now));
		}
	}
}
