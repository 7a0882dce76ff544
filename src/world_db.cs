/*
 * Builds the Worlds list once in Awake by pairing four parallel inspector lists by index.
 */
using UnityEngine;
using System.Collections.Generic;

public class world_db : MonoBehaviour {
	public List<world> Worlds = new List<world>();
	public List<string> names = new List<string>();
	public List<Material> mat = new List<Material>();
	public List<float> speeds = new List<float>();
	public List<int> cc = new List<int> ();

	void Awake () {
		// The loop runs over names only, so mat, speeds and cc each need at least names.Count
		// entries or indexing throws.
		for(int i = 0 ; i < names.Count ; i++){
				world ww = new world();
				ww.name = names[i];
				ww.core_sprite = mat[i];
				ww.speed = speeds[i];
				ww.count_blocks = cc[i];
				Worlds.Add(ww);
		}
	}
}
