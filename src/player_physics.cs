/*
 * Only a death flag; tests show generation stays paused while it is set.
 */
using UnityEngine;

public class player_physics : MonoBehaviour {
	public bool isDead;
}
