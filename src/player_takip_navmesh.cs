/*
 * Each frame places this object at the position of the assigned playerrr transform.
 */
using UnityEngine;

public class player_takip_navmesh : MonoBehaviour {
	
	public Transform playerrr;


	void Start () {
	}
	

	void Update () {
		transform.position = playerrr.position;
	}
}
