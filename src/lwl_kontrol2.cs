/*
 * Runs count-based waves by switching six spawner components on zombi_spawn_kontrol on and off.
 * While not paused the spawners are enabled every frame until the static zombi_spawn reaches the
 * target lwl; then they are disabled, the target grows and a pause starts. The pause clock only
 * runs while zombi_spawn equals zombi_sayi, and after 12 seconds of it the next wave begins and
 * the level label animates.
 */
using UnityEngine;
using UnityEngine.UI;

public class lwl_kontrol2 : MonoBehaviour {
	public static int zombi_sayi = 0;
	public static int zombi_spawn=0;
	public GameObject zombi_spawn_kontrol;
	private bool durdur;
	/// <summary>
	/// Pause seconds, counted only while zombi_spawn equals zombi_sayi.
	/// </summary>
	private float zaman=0.0f;
	private bool lazim;
	/// <summary>
	/// Spawn count at which the current wave stops.
	/// </summary>
	private int lwl;
	public GameObject lwl_yazi;
	private float zaman2=0f;
	private int lazim_aq;
	private int lwl_git;


	// Use this for initialization
	void Start () {
		zaman2 = 0f;
		durdur = false;
		zaman = 0f;
		zombi_spawn = 0;
	
		zombi_sayi = 0;
		lazim_aq = 1;
		lwl = 1;
		lwl_git = 1;
	
	}
	
	// Update is called once per frame
	void Update () {


		Debug.Log (zombi_sayi );
		lwl_yazi.GetComponent<Text> ().text = lwl_git.ToString ();
		if (lwl_git==1 && zombi_sayi > lazim_aq) {
			
			lazim_aq = zombi_sayi;		
		}
		if (durdur == true) {
			
			Debug.Log ("artsana aq12333333333333333333333333333");
			zaman2 += Time.deltaTime;
			if (zombi_spawn == zombi_sayi){
				
				zaman += Time.deltaTime;
			
			}
			Debug.Log (zaman);
			// Ending a pause adds 1 to zombi_spawn and 4 to lwl; traced, wave 1 stops at 1 and
			// resumes with target 5, wave 2 stops at 5, adds 1 to zombi_sayi and resumes with 9,
			// wave 3 stops at 9, gets +4 for its tier and resumes with 17.
			if (zaman>12f) {
				
				
				durdur=false;
				zaman =0f;
				zombi_spawn++;
				lwl+=4;
				lwl_yazi.GetComponent<Animation>().Play("lwl_yazi_anim");
				lwl_git ++;
				zaman2=0f;
			} 
		} 
		
		
		
		
		
		
		
		// Runs before the stop check, so on the frame the target is reached the spawners are
		// enabled and then disabled again.
		if (durdur == false) {
			
			Debug.Log ("go");

			zombi_spawn_kontrol.GetComponent<zombi_spawn>().enabled=true;
			zombi_spawn_kontrol.GetComponent<zombi_spawn2>().enabled=true;
			zombi_spawn_kontrol.GetComponent<zombi_spawn3>().enabled=true;
			zombi_spawn_kontrol.GetComponent<zombi_spawn4>().enabled=true;
			zombi_spawn_kontrol.GetComponent<zombi_spawn5>().enabled=true;
			zombi_spawn_kontrol.GetComponent<zombi_spawn6>().enabled=true;
			
			
		} 



		

		Debug.Log (zombi_spawn);
		if (zombi_spawn == lwl && durdur == false) {
			
			Debug.Log ("top");
			zombi_spawn_kontrol.GetComponent<zombi_spawn>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn2>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn3>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn4>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn5>().enabled=false;
			zombi_spawn_kontrol.GetComponent<zombi_spawn6>().enabled=false;
			durdur = true;
			// Extra growth by wave number: +4 for waves 3 to 5, +8 for 6 to 9, +20 from 10 on.
			if(lwl_git<=5 && lwl_git >2 ){

				lwl+=4;	
			}
			if(lwl_git>5 && lwl_git <=9 ){
				
				lwl+=8;	
			}
			if (lwl_git >= 10) {
				lwl += 20;	
			}

		

			if(lwl_git>=2){
				zombi_sayi++;
			}
			Debug.Log (lwl);
			
			
			
		} 
		
		
		
		Debug.Log (lwl);






	
	}


	void hata_gider(){
		Debug.Log ("artsana aq");
		lazim_aq++;
		}

}
