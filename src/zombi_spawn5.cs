/*
 * Creates enemy at a random spawn point whenever its 17 s timer runs out, then resets the timer.
 * It refreshes the player's health into playercankac on each physics step.
 */
using UnityEngine;

public class zombi_spawn5 : MonoBehaviour {
	
	/// <summary>
	/// Static, so a change to spawnTime from any code retimes every zombi_spawn5 at once.
	/// </summary>
	public static float spawnTime = 17f;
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
			x = Random.Range (0,spawnPoints.Length);
			GameObject zombii = (GameObject)Instantiate(enemy,spawnPoints[x].position,spawnPoints[x].rotation);
			zaman2 = 0f;
		}
	}
	void Spawn(){
		if(playercankac <= 0f){
			return;
		}

	}
}
