/*
 * Runs a pay-to-open weapon box. A UI click spends score, plays the lid animation and draws a
 * random weapon index into the static x. The lid timer in Update then opens a 3 to 7.5 second
 * window in which a second click hands that weapon to the player. Taking a weapon plays a body
 * animation, disables every other weapon group and sets ammo through static fields of the firing
 * scripts. A separate 3 second timer later switches the chosen group's firing script and renderers
 * on. The static x and player_iceride are shared by every instance, and the trigger callbacks feed
 * player_iceride, which decides whether the open prompt is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class kutu_random_silah : MonoBehaviour {
	/// <summary>
	/// Score cost of one opening; tikla refuses the click unless scoreui.gelen_puan is at least
	/// this much, then subtracts it.
	/// </summary>
	public int kutu_acma_puan;
	public bool ayrac123142;
	/// <summary>
	/// Found by the "oyuncu" tag in Start, while the trigger callbacks test for the "Player" tag
	/// instead.
	/// </summary>
	private GameObject player_beden;
	public GameObject kutu_kapak;
	/// <summary>
	/// True from a paid click until the lid timer passes 8 seconds; while set, the open prompt
	/// stays hidden and ui_getir is not called.
	/// </summary>
	public bool kapak_anim;
	/// <summary>
	/// Seconds since the lid began opening; it is set back to exactly 0 after 8 seconds, which
	/// ui_getir's == 0 test depends on.
	/// </summary>
	public float kapak_anim_zaman;


	public bool ayrac12412;
	public GameObject m40a5_1;
	public GameObject m40a5_2;
	public GameObject m40a5_3;
	public GameObject m40a5_4;
	public GameObject m40a5_5;
	public GameObject m40a5_6;
	public GameObject m40a5_7;

	public bool ayrac12411;
	/// <summary>
	/// Shown only while the lid timer is between 3 and 7.5 seconds, the same window random_silah_al
	/// checks before handing out a weapon.
	/// </summary>
	public GameObject silah_alma_buton;
	public GameObject su_tabanca1;
	public GameObject su_tabanca2;
	public GameObject su_tabanca3;
	public GameObject su_tabanca4;
	public bool ayir1;
	/// <summary>
	/// Static, so one flag for all boxes; set by the x == 1 pickup and cleared by
	/// su_tabancasi_disable.
	/// </summary>
	static public bool su_tabanca;

	public GameObject m9_tekli1;
	public GameObject m9_tekli2;
	public GameObject m9_tekli3;
	public GameObject m9_tekli4;
	public GameObject m9_tekli5;
	public GameObject m9_tekli6;
	public bool ayir2;

	public GameObject galil_0;
	public GameObject galil_1;
	public GameObject galil_2;
	public GameObject galil_3;
	public GameObject galil_4;
	public bool ayiir3;

	public GameObject pompali1;
	public GameObject pompali2;
	public GameObject pompali3;
	public bool ayir4;

	public GameObject ak47_1;
	public GameObject ak47_2;
	public GameObject ak47_3;
	public GameObject ak47_4;
	public bool ayir5;

	public GameObject raygun1;
	public GameObject raygun2;
	public GameObject raygun3;
	public GameObject raygun4;
	public GameObject raygun5;
	public GameObject raygun6;
	public GameObject raygun7;
	public bool ayir6;

	public GameObject bow1;
	public GameObject bow2;
	public GameObject bow3;
	public GameObject bow4;
	public GameObject bow5;



	/// <summary>
	/// Weapon index from tikla, 1 to 6, read by random_silah_al and by the reveal blocks in Update;
	/// being static, a click on any box overwrites it for all boxes.
	/// </summary>
	public static int x;
	public GameObject ui_buton;
	public GameObject ui_yazi;
	/// <summary>
	/// Static and set by the trigger callbacks, so the last enter or exit on any box decides it for
	/// every box.
	/// </summary>
	static public bool player_iceride;
	/// <summary>
	/// Set when a weapon is taken; while true, silah_al_zaman counts up toward the delayed reveal.
	/// </summary>
	private bool silah_al;
	private float silah_al_zaman;


	/// <summary>
	/// Clears the shared statics as well as this box's state; the lid timer starts at 0 so ui_getir
	/// can show the prompt at once.
	/// </summary>
	void Start () {
			player_beden = GameObject.FindGameObjectWithTag ("oyuncu");
			su_tabanca = false;
			silah_al = false;
			player_iceride = false;
			kapak_anim = false;
			kapak_anim_zaman = 0f;
	
	}
	

	void Update () {
	
		// silah_al runs until the frame after the timer passes 3 seconds; past 3 seconds the
		// blocks below show the chosen weapon's renderers, once at any frame length.
		if (silah_al == true) {
			silah_al_zaman += Time.deltaTime;
			
			// Tests the previous frame's total, so the frame that first passes 3 seconds still
			// reaches the reveals; with 0.02 s frames, 2.99 becomes 3.01 and the reveal runs, then
			// the next frame sees 3.03 - 0.02 = 3.01 > 3 and resets.
			if (silah_al_zaman - Time.deltaTime > 3f) {
				silah_al_zaman = 0f;
				silah_al = false;
			}
		}

		// The reveal waits past 3 seconds so the grab animation plays before the weapon appears.
		if (silah_al_zaman > 3f && x == 1) {
			su_tabanca1.GetComponent<su_tabanca_ates> ().enabled = true;


			su_tabanca2.GetComponent<MeshRenderer> ().enabled = true;
			su_tabanca3.GetComponent<MeshRenderer> ().enabled = true;
			su_tabanca4.GetComponent<MeshRenderer> ().enabled = true;
		
		}

		// Besides the renderers this sets a static flag on pompali1_duvar, which pompali_disable
		// clears again.
		if (silah_al_zaman > 3f && x == 2) {
			pompali1_duvar.pompali_duvar_al = true;

			pompali1.GetComponent<pompali1_ates> ().enabled = true;
			pompali2.GetComponent<MeshRenderer> ().enabled = true;
			pompali3.GetComponent<MeshRenderer> ().enabled = true;
		
		}

		if (silah_al_zaman > 3f && x == 3) {
			galil_0.GetComponent<galil_ates> ().enabled = true;

			galil_1.GetComponent<MeshRenderer> ().enabled = true;
			galil_2.GetComponent<MeshRenderer> ().enabled = true;
			galil_3.GetComponent<MeshRenderer> ().enabled = true;
			galil_4.GetComponent<MeshRenderer> ().enabled = true;
			// Static flag on galil_duvar, cleared again by galil_disable.
			galil_duvar.galil_duvar_al = true;
		
		}

		// For x 4 to 6 the static *_göster flag was already set in random_silah_al; the reveal
		// only turns on the firing script and renderers.
		if (silah_al_zaman > 3f && x == 4) {
			ak47_1.GetComponent<ak47_ates> ().enabled = true;

			ak47_2.GetComponent<MeshRenderer> ().enabled = true;
			ak47_3.GetComponent<MeshRenderer> ().enabled = true;
			ak47_4.GetComponent<MeshRenderer> ().enabled = true;
		
		}

		if (silah_al_zaman > 3f && x == 5) {
			raygun1.GetComponent<raygun_ates> ().enabled = true;

			raygun2.GetComponent<MeshRenderer> ().enabled = true;
			raygun3.GetComponent<MeshRenderer> ().enabled = true;
			raygun4.GetComponent<MeshRenderer> ().enabled = true;
			raygun5.GetComponent<MeshRenderer> ().enabled = true;
			raygun6.GetComponent<MeshRenderer> ().enabled = true;
			raygun7.GetComponent<MeshRenderer> ().enabled = true;
		
		}

		if (silah_al_zaman > 3f && x == 6) {
			bow1.GetComponent<bow_ates> ().enabled = true;

			bow2.GetComponent<MeshRenderer> ().enabled = true;
			bow3.GetComponent<MeshRenderer> ().enabled = true;
			bow4.GetComponent<MeshRenderer> ().enabled = true;
			bow5.GetComponent<MeshRenderer> ().enabled = true;
		
		}





		
		// The prompt is only updated while the lid is closed and its timer is back at 0, so it
		// stays hidden for the whole 8 second lid cycle.
		if (kapak_anim == false && kapak_anim_zaman <=0f) {
			ui_getir();

		} 


		if (kapak_anim == true) {
			
			ui_buton.GetComponent<Image>().enabled = false;
			ui_yazi.GetComponent<Text> ().enabled = false;
			
			// At 5 s the take button is visible; at 7.6 s it is hidden again even if no weapon was
			// taken.
			if(kapak_anim_zaman>3 && kapak_anim_zaman < 7.5){
				
				silah_alma_buton.GetComponent<Image>().enabled = true;
			}
			if(kapak_anim_zaman >= 7.5){
				silah_alma_buton.GetComponent<Image>().enabled = false;
			}
			
			
			// The timer advances after the window checks, so each check sees the previous frame's
			// value.
			kapak_anim_zaman += Time.deltaTime;
			// Ends the cycle; the timer returns to exactly 0, so ui_getir shows the prompt again
			// on the next frame if the player is still inside.
			if(kapak_anim_zaman>8){
				kapak_anim_zaman = 0f;
				silah_alma_buton.GetComponent<Image>().enabled = false;
				kapak_anim = false;

			}
		}

	}






	/// <summary>
	/// Shows the open prompt while the player is inside the trigger and hides it once they leave;
	/// the == 0 test matches Update's reset, which writes exactly 0f.
	/// </summary>
	void ui_getir(){

		if (player_iceride == true && kapak_anim_zaman ==0f) 
		{
			ui_buton.GetComponent<Image>().enabled = true;
			ui_yazi.GetComponent<Text>().enabled = true;
		}

		if (player_iceride == false) 
		{
			ui_buton.GetComponent<Image>().enabled =false;
			ui_yazi.GetComponent<Text>().enabled = false;
		}

	}

	/// <summary>
	/// Only the score is checked; a click while the lid is already opening charges again and
	/// redraws x while the lid timer keeps running.
	/// </summary>
	public void tikla(){
		if(scoreui.gelen_puan>=kutu_acma_puan){

			kutu_kapak.GetComponent<Animation>().Play();
			scoreui.gelen_puan -= kutu_acma_puan;
			GetComponent<AudioSource>().Play();
			kapak_anim = true;
			// Random.Range with int arguments excludes the maximum, so x is 1 to 6, one value per
			// branch of random_silah_al.
			x = Random.Range(1, 7);
			Debug.Log (x);
		}
	}

	/// <summary>
	/// Each branch requires the lid timer inside the 3 to 7.5 second window, so a call outside it
	/// does nothing; each branch disables every other weapon group, including the m9 and m40a5
	/// groups, which this class never switches back on.
	/// </summary>
	public void random_silah_al(){

		if (x == 1 && kapak_anim_zaman >3f && kapak_anim_zaman < 7.5) {

			player_beden.GetComponent<Animation>().Play("su_tabanca_alma");
			su_tabanca = true;
			// Starts the 3 second timer in Update that later enables this group's firing script
			// and renderers.
			silah_al = true;
			pompali_disable ();
			m40a5_disable();
			galil_disable();
			m9_disable();
			raygun_disable();
			bow_disable();
			ak47_disable();
			// Ammo goes straight into the firing script's static field, so it is set before the
			// weapon becomes visible.
			su_tabanca_ates.su_tabanca_mermi = 120;
			
		}

		if (x == 2 && kapak_anim_zaman >3f && kapak_anim_zaman < 7.5) {
			player_beden.GetComponent<Animation>().Play("silah_duvar_al_m40a5");
			su_tabancasi_disable();
			galil_disable();
			bow_disable();
			m9_disable();
			raygun_disable();
			m40a5_disable();
			ak47_disable();
			
			silah_al = true;
			pompali1_ates.mermi_sayi_kalan = 24;
			
		}

		if (x == 3 && kapak_anim_zaman >3f && kapak_anim_zaman < 7.5) {
			
			player_beden.GetComponent<Animation>().Play("silah_duvar_al_m40a5");
			silah_al = true;
			
			su_tabancasi_disable();
			m9_disable();
			bow_disable();
			raygun_disable();
			bow_disable();
			m40a5_disable();
			pompali_disable();
			ak47_disable();
			galil_ates.galil_mermi = 120;
			
		}
		if (x == 4 && kapak_anim_zaman >3f && kapak_anim_zaman < 7.5) {
			
			player_beden.GetComponent<Animation>().Play("silah_duvar_al_m40a5");
			// Also resets the static firing timer on ak47_ates; no other branch touches a timer.
			ak47_ates.ateszaman_ak47 = 0f;
			silah_al = true;
			su_tabancasi_disable();
			bow_disable();
			m9_disable();
			pompali_disable();
			galil_disable();
			m40a5_disable();
			raygun_disable();
			ak47_ates.ak47_göster = true;
			ak47_ates.ak47_mermi = 120;
			
		}

		if (x == 5 && kapak_anim_zaman >3f && kapak_anim_zaman < 7.5) {
			
			player_beden.GetComponent<Animation>().Play("ragun_kutu_al");
			silah_al = true;
			
			bow_disable();
			su_tabancasi_disable();
			m9_disable();
			pompali_disable();
			m40a5_disable();
			galil_disable();
			ak47_disable();
			raygun_ates.raygun_göster =true;
			raygun_ates.raygun_mermi = 60;
			
		}

		if (x == 6 && kapak_anim_zaman >3f && kapak_anim_zaman < 7.5) {
			
			player_beden.GetComponent<Animation>().Play("bow_kutu_al");
			silah_al = true;
			raygun_disable();
			su_tabancasi_disable();
			m9_disable();
			pompali_disable();
			galil_disable();
			ak47_disable();
			m40a5_disable();
			bow_ates.bow_göster = true;
			bow_ates.bow_mermi = 16;
			
		}


	}

	/// <summary>
	/// Reacts only to colliders tagged "Player"; entering sets the shared flag that lets ui_getir
	/// show the prompt.
	/// </summary>
	void OnTriggerEnter(Collider iceride) {
		if (iceride.gameObject.tag == "Player") {
			player_iceride = true;
		}
		
	}
	void OnTriggerExit(Collider disarida) {
		if (disarida.gameObject.tag == "Player") {
			player_iceride = false;
		}
		
	}
	/// <summary>
	/// Each disable method turns off a group's firing script and mesh renderers; some also clear
	/// static flags in other classes that the matching reveal or pickup branch sets again.
	/// </summary>
	public void m9_disable(){
		m9_tekli1.GetComponent<m9_ates>().enabled= false;
		m9_tekli2.GetComponent<MeshRenderer>().enabled = false;
		m9_tekli3.GetComponent<MeshRenderer>().enabled = false;
		m9_tekli4.GetComponent<MeshRenderer>().enabled = false;
		m9_tekli5.GetComponent<MeshRenderer>().enabled = false;
		m9_tekli6.GetComponent<MeshRenderer>().enabled = false;
		
	}
	public void galil_disable (){
		galil_0.GetComponent<galil_ates>().enabled = false;
		galil_1.GetComponent<MeshRenderer>().enabled = false;
		galil_2.GetComponent<MeshRenderer>().enabled = false;
		galil_3.GetComponent<MeshRenderer>().enabled = false;
		galil_4.GetComponent<MeshRenderer>().enabled = false;
		galil_duvar.galil_duvar_al = false;
		
	}
	/// <summary>
	/// Also clears the shared su_tabanca flag set by the x == 1 pickup.
	/// </summary>
	public void su_tabancasi_disable(){
		su_tabanca1.GetComponent<su_tabanca_ates>().enabled = false;
		su_tabanca = false;
		su_tabanca2.GetComponent<MeshRenderer>().enabled = false;
		su_tabanca3.GetComponent<MeshRenderer>().enabled = false;
		su_tabanca4.GetComponent<MeshRenderer>().enabled = false;
		
	}
	public void pompali_disable(){
		pompali1.GetComponent<pompali1_ates>().enabled = false;
		pompali2.GetComponent<MeshRenderer>().enabled = false;
		pompali3.GetComponent<MeshRenderer>().enabled = false;	
		pompali1_duvar.pompali_duvar_al = false;
	}
	public void ak47_disable(){
		ak47_ates.ak47_göster = false;
		ak47_1.GetComponent<ak47_ates>().enabled = false;
		ak47_2.GetComponent<MeshRenderer>().enabled = false;
		ak47_3.GetComponent<MeshRenderer>().enabled = false;
		ak47_4.GetComponent<MeshRenderer>().enabled = false;
		

	}
	
	public void raygun_disable(){
		raygun_ates.raygun_göster = false;
		raygun1.GetComponent<raygun_ates>().enabled = false;
		raygun2.GetComponent<MeshRenderer>().enabled = false;
		raygun3.GetComponent<MeshRenderer>().enabled = false;
		raygun4.GetComponent<MeshRenderer>().enabled = false;
		raygun5.GetComponent<MeshRenderer>().enabled = false;
		raygun6.GetComponent<MeshRenderer>().enabled = false;
		raygun7.GetComponent<MeshRenderer>().enabled = false;
		
	}
	
	public void bow_disable(){
		
		bow_ates.bow_göster = false;
		bow1.GetComponent<bow_ates>().enabled = false;
		bow2.GetComponent<MeshRenderer>().enabled = false;
		bow3.GetComponent<MeshRenderer>().enabled = false;
		bow4.GetComponent<MeshRenderer>().enabled = false;
		bow5.GetComponent<MeshRenderer>().enabled = false;
		
	}




	public void m40a5_disable (){
		m40a5_1.GetComponent<m40a5_ates> ().enabled = false;
		m40a5_2.GetComponent<MeshRenderer> ().enabled = false;
		m40a5_3.GetComponent<MeshRenderer> ().enabled = false;
		m40a5_4.GetComponent<MeshRenderer> ().enabled = false;
		m40a5_5.GetComponent<MeshRenderer> ().enabled = false;
		m40a5_6.GetComponent<MeshRenderer> ().enabled = false;
		m40a5_7.GetComponent<MeshRenderer> ().enabled = false;
		
	}
}
