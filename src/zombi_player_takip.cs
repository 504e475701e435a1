/*
 * Keeps a NavMeshAgent field, and its Start and Update do nothing.
 */
using UnityEngine;

public class zombi_player_takip : MonoBehaviour {

	private NavMeshAgent nav;

	void Start () {
		
	}
	
	void Update () {
	
	}
}
