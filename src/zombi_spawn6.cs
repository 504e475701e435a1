/*
 * Creates enemy at a random spawn point whenever its timer passes 12 s, then resets it. The timer
 * runs faster when lwl_kontrol.zaman_Ara is false.
 */
using UnityEngine;

public class zombi_spawn6 : MonoBehaviour {
	
	public static float spawnTime = 12f;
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

		// When the flag is false the timer grows twice per frame, so with spawnTime 12 a zombie
		// appears about every 6 s; when it is true, about every 12 s.
		if(!lwl_kontrol.zaman_Ara){
			zaman2 +=Time.deltaTime;
		}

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
