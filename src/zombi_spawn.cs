/*
 * Spawns a copy of enemy at a random spawn point each time a timer passes spawnTime, then restarts
 * the timer. playercankac mirrors the player's health on every physics step.
 */
using UnityEngine;

public class zombi_spawn : MonoBehaviour {

	public static float spawnTime = 16f;
	public int playercankac;
	public GameObject enemy;
	public Transform[] spawnPoints;

	public static float zaman;

	private GameObject player;

	int x;

	void Start () {
		player = GameObject.FindGameObjectWithTag ("oyuncu");
		playercankac = player.GetComponent<player_can> ().playercan;

		zaman = 0f;
	}
	void FixedUpdate(){
		playercankac = player.GetComponent<player_can> ().playercan;
	}
	
	void Update () {
		zaman +=Time.deltaTime;
		// zaman is static, so every zombi_spawn adds to one shared timer.
		if(zaman>spawnTime){
			x = Random.Range (0,spawnPoints.Length);
			GameObject zombii = (GameObject)Instantiate(enemy,spawnPoints[x].position,spawnPoints[x].rotation);
			zaman = 0f;
		}
	}
	void Spawn(){
		if(playercankac <= 0f){
			return;
		}
	}
}
