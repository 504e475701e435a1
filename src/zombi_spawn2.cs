/*
 * Every 22 s by default, creates enemy at a randomly chosen spawn point and resets the timer. The
 * player's health is copied into playercankac on each physics step.
 */
using UnityEngine;

public class zombi_spawn2 : MonoBehaviour {
	
	public static float spawnTime = 22f;
	public int playercankac;
	public GameObject enemy;
	public Transform[] spawnPoints;

	
	public static float zaman2;
	float zaman;

	GameObject player;
	
	int x;
	
	void Start () {
		player = GameObject.FindGameObjectWithTag ("oyuncu");
		playercankac = player.GetComponent<player_can> ().playercan;
	}
	void FixedUpdate(){
		playercankac = player.GetComponent<player_can> ().playercan;
	}
	
	void Update () {
		zaman2 +=Time.deltaTime;
		if(zaman2>0.1){
		}

		if(zaman2>spawnTime){
			// Integer Random.Range excludes its maximum, so x runs from 0 to spawnPoints.Length -
			// 1.
			x = Random.Range (0,spawnPoints.Length);
			GameObject zombii = (GameObject)Instantiate(enemy,spawnPoints[x].position,spawnPoints[x].rotation);
			zaman2 = 0f;
		}
	}
	void Spawn(){
		if(playercankac <= 0f){
			return;
		}
		x = Random.Range (0,spawnPoints.Length);
	}
}
