/*
 * Tracks the player's health, drains it on a timer while any zombie-tagged collider is inside the
 * player's trigger, and on death freezes time and draws a game-over screen with retry and exit
 * buttons. FixedUpdate subtracts damage from the instance field playercan. Update then pulls the
 * static playercan2 down to it, and the death check reads playercan2. The static flag zombi_
 * carries trigger contact from the trigger callbacks to the damage timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class player_can : MonoBehaviour {


	public int playercan;
	public int damage ;
	public static int playercan2;



	private GameObject zombibeden;
	public float vurma_zaman_ara2;
	public static bool zombi_ ;
	
	private zombi playercangeldi;
	private int hpgeldi;
		
	private float zombi_zaman;
	public GameObject canvassss;
	public GameObject canvassss2;
	
	private float olum_zaman;
	public GUIStyle customButton;
	public GUIStyle customButton2;
	
	void Start () {
		zombi_ =false;
		Time.timeScale = 1;
		zombibeden = GameObject.FindGameObjectWithTag("zombi");
		hpgeldi = zombibeden.GetComponent<zombi>().playercann;
		
		playercan2 = playercan ;
		can_ui.hp = playercan;
		}
	
	
	void Update () {
		if ( playercan2 <= 0){
			olum_zaman += Time.deltaTime;
			// With timeScale at 0 the accumulated time stays at the death frame's step, so the
			// panel swap keeps running each frame after death.
			if (olum_zaman > 0 ){
				canvassss.GetComponent<Image>().enabled = true;
				canvassss2.GetComponent<Canvas>().enabled = false;
			}
			
			GetComponent<FirstPersonController>().enabled = false ;
			Time.timeScale = 0;
		}
		// This clamp is how damage reaches the death check: playercan 10 minus damage 15 gives -5,
		// and playercan2 follows it here, so the next frame's check sees a value <= 0.
		if (playercan2 > playercan){
			playercan2 = playercan;
		}
		zombi_zaman += Time.deltaTime;
		if ( hpgeldi < playercan ){
			
		}
		can_ui.hp = playercan;
		
	}
	void FixedUpdate () {
		// zombi_zaman grows in Update and is zeroed here, so with vurma_zaman_ara2 at 0.5 a zombie
		// that stays in contact hits about every half second.
		if ( zombi_ &&  zombi_zaman > vurma_zaman_ara2){
			playercan -= damage ;
			zombi_zaman =0;
			
		}
		can_ui.hp = playercan2;
	}
	
	void OnTriggerEnter ( Collider zombi_iceride){
		if (zombi_iceride.gameObject.tag == "zombi" || zombi_iceride.gameObject.tag == "zombi2" || zombi_iceride.gameObject.tag == "zombi3" || zombi_iceride.gameObject.tag == "zombi4" || zombi_iceride.gameObject.tag == "zombi5" || zombi_iceride.gameObject.tag == "zombi6"){
			zombi_ = true ;
		}	
	}
	/// <summary>
	/// Any one tagged exit clears the shared flag, even if another zombie is still inside the
	/// trigger.
	/// </summary>
	void OnTriggerExit ( Collider zombi_disarida){
		if (zombi_disarida.gameObject.tag == "zombi" || zombi_disarida.gameObject.tag == "zombi2" || zombi_disarida.gameObject.tag == "zombi3" || zombi_disarida.gameObject.tag == "zombi4" || zombi_disarida.gameObject.tag == "zombi5" || zombi_disarida.gameObject.tag == "zombi6"){
			zombi_ = false ;
			
		}	
	}
	void OnGUI () {		
		if ( olum_zaman > 0){
			GUI.Label( new Rect(Screen.width/2 , Screen.height/2 ,100,130 ),"GAME OVER",customButton);
			
			GUI.Label( new Rect(Screen.width/2 - 130 , Screen.height/2 +99 ,100,130 ),"Point:",customButton2);
			GUI.Label( new Rect(Screen.width/2 -15 , Screen.height/2 +100 ,100,130 ),scoreui.gelen_puan.ToString(),customButton2);
			
			
			GUI.Label( new Rect(Screen.width/2 - 130 , Screen.height/2 +140 ,100,130 ),"Total Kill:",customButton2);
			GUI.Label( new Rect(Screen.width/2 +50 , Screen.height/2 +140,100,130 ),lwl_kontrol2.zombi_sayi.ToString(),customButton2);
			
			// Zeroing olum_zaman stops this screen, and timeScale goes back to 1 before the level
			// reloads so the new scene is not frozen.
			if (GUI.Button( new Rect(Screen.width/2  -244 +110, Screen.height/2 +55,80,30), "RETY" )){
				olum_zaman =0;
				Time.timeScale = 1;
				lwl_kontrol.resett = true ;
				playercan2 = 111;
				Application.LoadLevel(1);
			}
			if (GUI.Button( new Rect(Screen.width/2  +100 +110, Screen.height/2 +55,80,30), "EXIT" )){
				Time.timeScale = 1;
				Application.Quit();
			}
		}
	}
}
