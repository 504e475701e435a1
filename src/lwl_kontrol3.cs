/*
 * Runs time-based waves: the spawners on zombi_spawn_kontrol run for lwl_gec_zaman seconds, then
 * are disabled for a 22 second break, after which they come back on, the wave number in lwl_yazi
 * rises and the next wave runs 4 seconds longer.
 */
using UnityEngine;
using UnityEngine.UI;

public class lwl_kontrol3 : MonoBehaviour {

	public static int zombi_sayi = 0;
	public static int zombi_spawn=0;
	public GameObject zombi_spawn_kontrol;
	private bool deger=false;
	private int lwl_gec_zaman;
	private int lwl_git;
	private float zaman1=0.0f;
	private float zaman2=0.0f;
	public GameObject lwl_yazi;
	// Use this for initialization
	void Start () {
		zaman1 = 0f;
		zaman2 = 0f;
		deger = false;
		lwl_git = 1;
		// First wave lasts 10 seconds, then 14, 18 and so on, each followed by a 22 second break.
		lwl_gec_zaman = 10;




	
	}
	
	// Update is called once per frame
	void Update () {

		zaman1 += Time.deltaTime;
		lwl_yazi.GetComponent<Text> ().text = lwl_git.ToString ();

		// zaman1 keeps rising during the break, so this stays true and the spawners are disabled
		// every frame until zaman2 passes 22.
		if (zaman1 > lwl_gec_zaman) {

			Debug.Log("durrrrrrrrr");
			zombi_spawn_kontrol.GetComponent<zombi_spawn>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn2>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn3>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn4>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn5>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn6>().enabled=false;
			zaman2 +=Time.deltaTime;

			if(zaman2 > 22f){



				zombi_spawn_kontrol.GetComponent<zombi_spawn>().enabled=true;
				zombi_spawn_kontrol.GetComponent<zombi_spawn2>().enabled=true;
				zombi_spawn_kontrol.GetComponent<zombi_spawn3>().enabled=true;
				zombi_spawn_kontrol.GetComponent<zombi_spawn4>().enabled=true;
				zombi_spawn_kontrol.GetComponent<zombi_spawn5>().enabled=true;
				zombi_spawn_kontrol.GetComponent<zombi_spawn6>().enabled=true;
				zaman1 =0f;
				lwl_git ++;
				lwl_yazi.GetComponent<Animation>().Play("lwl_yazi_anim");
				lwl_gec_zaman+=4;
				zaman2=0f;


			}
		}
	}
}
