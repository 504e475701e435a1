/*
 * Sells the galil at a trigger zone. While the player is inside, the prompt text and button are
 * shown each frame. galil_al checks the score against galil_puan and takes the cost. It then sets
 * the static galil_duvar_al that galil_ates waits on and switches off the other weapons' fire
 * scripts and renderers. From then on Update calls galil_göster about every 2.7 seconds, turning
 * on galil_ates and four renderers and clearing other weapons' flags. A light is also pulsed on a
 * four second cycle.
 */
using UnityEngine;
using UnityEngine.UI;
public class galil_duvar : MonoBehaviour {

	public GameObject galil_disable;
	public bool ayrac;
	public GameObject su_tabanca1;
	public GameObject su_tabanca2;
	public GameObject su_tabanca3;
	public GameObject su_tabanca4;
	public bool ayracc;
	
	public GameObject m40a5_1_gizle;
	public GameObject m40a5_2_gizle;
	public GameObject m40a5_3_gizle;
	public GameObject m40a5_4_gizle;
	public GameObject m40a5_5_gizle;
	public GameObject m40a5_6_gizle;
	public GameObject m40a5_7_gizle;
	
	public GameObject pompali1_1_gizle;
	public GameObject pompali1_2_gizle;
	public GameObject pompali1_3_deaktive;
	public GameObject m9_deaktif;
	public bool iceride2;
	GameObject isik;
	float isik_zaman;
	float gecis_zaman;
	GameObject m40a5_silah;
	GameObject m9_silah;
	GameObject player_beden;
	GameObject pompali_duvarr;
	GameObject ui_yazi;
	GameObject ui_buton;
	public GameObject m9_disable;
	public GameObject m9_silah2;
	public GameObject m9_silah3;
	public GameObject m9_silah4;
	public GameObject m9_silah5;
	
	public GameObject m9_silah6;
	
	public GameObject m40a5_0;
	public GameObject m40a5_1;
	public GameObject m40a5_5;
	public GameObject m40a5_6;
	
	
	public GameObject pompali1;
	public GameObject pompali1_1;
	public GameObject pompali_disable;
	public GameObject pompali_disable2;
	
	/// <summary>
	/// This flag is static and shared: galil_ates only fires, shows ammo and sets zombie damage
	/// while it is true. Start clears it.
	/// </summary>
	public static bool galil_duvar_al;
	float galil_zaman;
	public bool atrac;
	public GameObject ak47_1;
	public GameObject ak47_2;
	public GameObject ak47_3;
	public GameObject ak47_4;
	public bool ayirrrasd;
	public GameObject raygun1;
	public GameObject raygun2;
	public GameObject raygun3;
	public GameObject raygun4;
	public GameObject raygun5;
	public GameObject raygun6;
	public GameObject raygun7;
	public bool ayrisds;
	public GameObject bow1;
	public GameObject bow2;
	public GameObject bow3;
	public GameObject bow4;
	public GameObject bow5;
	float i,y;
	public int galil_puan;
	
	// Use this for initialization
	void Start () {
		pompali_duvarr = GameObject.FindGameObjectWithTag ("pompali1_duvar");
		galil_duvar_al = false;
		isik = GameObject.FindGameObjectWithTag ("isik_m40a5");
		m40a5_silah = GameObject.FindGameObjectWithTag ("m40a5_silah");
		m9_silah = GameObject.FindGameObjectWithTag ("silah_m9");
		player_beden = GameObject.FindGameObjectWithTag ("oyuncu");
		ui_yazi = GameObject.FindGameObjectWithTag ("galil_yazi");
		ui_buton = GameObject.FindGameObjectWithTag ("galil_al_buton");
		iceride2 = false;
	}
	
	// Update is called once per frame
	void Update () {
		isik_zaman += Time.deltaTime;

		if (galil_duvar_al) {
			// animasyon
			galil_zaman += Time.deltaTime;

			// The timer resets when galil_göster runs, so it runs again each time the timer passes
			// 2.7 seconds for as long as galil_duvar_al stays true. Each run undoes any other
			// weapon flags set in between.
			if (galil_zaman > 2.7 && galil_zaman < 3.3) {
				galil_göster();
				galil_zaman = 0;
				
			}
			
		}
		
		
		
		
		
		// isik_zaman runs from 0 to 4, so mod 2 splits it into two-second halves. In the first
		// part of each half the intensity equals the timer, and in the second part it is 1.5 times
		// the timer. At 2.5 seconds it is 2.5, and at 3.5 it is 5.25.
		if (isik_zaman % 2 < 1 && isik_zaman % 2 > 0.1) {
			
			isik.GetComponent<Light>().intensity = isik_zaman;
			
		}
		if (isik_zaman % 2 > 1 && isik_zaman % 2 < 2) {
			
			
			for (y = 4; y == 0; y -=0.4f) {
				
			}
			isik.GetComponent<Light>().intensity = isik_zaman * 1.5f;
			
			
		}
		
		// Resetting to zero rather than subtracting 4 drops whatever the last frame overshot.
		if (isik_zaman > 4) {
			
			isik_zaman = 0;
			
		}
		
		
		// The two checks are exclusive, so each frame either shows or hides the prompt.
		if (iceride2) {
			ui_göster();
		}
		
		if (!iceride2) {
			ui_gizle();
		}
		
		
	}
	
	/// <summary>
	/// Only a collider tagged Player counts. iceride2 is the only gate on both the prompt and
	/// buying.
	/// </summary>
	void OnTriggerEnter(Collider iceride){
		
		
		if (iceride.gameObject.tag == "Player") {
			iceride2 = true;
		}
		
		
		
		
	}
	
	
	void OnTriggerExit(Collider disarida){
		
		
		if (disarida.gameObject.tag == "Player") {
			iceride2 = false;
		}
		
		
		
		
	}
	
	
	void ui_göster(){
		ui_yazi.GetComponent<Text> ().enabled = true;
		ui_yazi.GetComponent<Animation> ().Play ("cam2_yazi_anim");
		ui_buton.GetComponent<Image> ().enabled = true;
	}
	
	
	void ui_gizle(){
		ui_yazi.GetComponent<Text> ().enabled = false;
		ui_yazi.GetComponent<Animation> ().Stop ("cam2_yazi_anim");
		ui_buton.GetComponent<Image> ().enabled = false;
	}
	
	
	
	/// <summary>
	/// Both checks read the score before it is reduced. So when m40a5_1 is already visible, which
	/// galil_göster arranges, a repeat purchase refills the reserve to 120 and still charges
	/// galil_puan. Example: with a cost of 1000 and a score of 1500, the reserve becomes 120 and
	/// the score 500.
	/// </summary>
	public void galil_al(){
		if (m40a5_1.GetComponent<Renderer> ().enabled && iceride2 && scoreui.gelen_puan >= galil_puan) {
			galil_ates.galil_mermi = 120;
		}
		if (iceride2 && scoreui.gelen_puan >= galil_puan) {
			pompali1.GetComponent<Renderer> ().enabled = false;
			pompali1_1.GetComponent<Renderer> ().enabled = false;
			pompali_disable.GetComponent<pompali1_ates> ().enabled = false;
			
			
			
			// Setting the flag here starts the galil_zaman timer in Update. The galil is only
			// turned on by galil_göster about 2.7 seconds after purchase.
			galil_duvar_al = true;
			player_beden.GetComponent<Animation> ().Play ("galil_tutma");
			scoreui.gelen_puan -= galil_puan;
			m9_deaktif.GetComponent<m9_ates>().enabled = false;
			if(m9_disable.GetComponent<m9_ates>().enabled){
				
				m9_disable.GetComponent<m9_ates>().enabled = false;
			}
			
			m9_silah2.GetComponent<Renderer> ().enabled = false;
			m9_silah3.GetComponent<Renderer> ().enabled = false;
			m9_silah4.GetComponent<Renderer> ().enabled = false;
			m9_silah5.GetComponent<Renderer> ().enabled = false;
			
			m9_silah6.GetComponent<Renderer> ().enabled = false;
			
			
			
			
			m40a5_1_gizle.GetComponent<m40a5_ates> ().enabled = false;
			m40a5_1_gizle.GetComponent<Renderer> ().enabled = false;
			m40a5_2_gizle.GetComponent<Renderer> ().enabled = false;
			
			m40a5_3_gizle.GetComponent<Renderer> ().enabled = false;
			
			m40a5_4_gizle.GetComponent<Renderer> ().enabled = false;
			
			m40a5_5_gizle.GetComponent<Renderer> ().enabled = false;
			
			m40a5_6_gizle.GetComponent<Renderer> ().enabled = false;
			
			
			m40a5_7_gizle.GetComponent<Renderer> ().enabled = false;
			
			// The static flags of the other wall weapons are cleared here and again in
			// galil_göster.
			m40a5_duvar.m40a5_takip = false;
			
			pompali1_1_gizle.GetComponent<Renderer> ().enabled = false;
			pompali1_2_gizle.GetComponent<Renderer> ().enabled = false;
			pompali1_3_deaktive.GetComponent<pompali1_ates> ().enabled = false;
			
			pompali1_duvar.pompali_duvar_al = false;



			
			
			
			
			if(su_tabanca1.GetComponent<su_tabanca_ates>().enabled){
				su_tabanca1.GetComponent<su_tabanca_ates>().enabled = false;
			}
			su_tabanca2.GetComponent<Renderer> ().enabled = false;
			
			su_tabanca3.GetComponent<Renderer> ().enabled = false;
			
			su_tabanca4.GetComponent<Renderer> ().enabled = false;
			
			
			ak47_ates.ak47_göster = false;
			ak47_1.GetComponent<ak47_ates>().enabled = false;
			ak47_2.GetComponent<Renderer>().enabled = false;
			ak47_3.GetComponent<Renderer>().enabled = false;
			ak47_4.GetComponent<Renderer>().enabled = false;
			
			
			
			raygun_ates.raygun_göster = false;
			raygun1.GetComponent<raygun_ates>().enabled = false;
			raygun2.GetComponent<Renderer>().enabled = false;
			raygun3.GetComponent<Renderer>().enabled = false;
			raygun4.GetComponent<Renderer>().enabled = false;
			raygun5.GetComponent<Renderer>().enabled = false;
			raygun6.GetComponent<Renderer>().enabled = false;
			raygun7.GetComponent<Renderer>().enabled = false;
			
			
			
			
			
			bow1.GetComponent<bow_ates>().enabled = false;
			bow2.GetComponent<Renderer>().enabled = false;
			bow3.GetComponent<Renderer>().enabled = false;
			bow4.GetComponent<Renderer>().enabled = false;
			bow5.GetComponent<Renderer>().enabled = false;
			
			
			
			
			
			
		}
		
		
	}
	
	
	/// <summary>
	/// Unlike galil_al, this clears the m9 recoil flag and enables galil_ates. That component's
	/// Start runs on its first enable if it has not run yet.
	/// </summary>
	public void galil_göster(){
		pompali1_duvar.pompali_duvar_al = false;
		m40a5_duvar.m40a5_takip = false;
		m9_ates.kamera_cevir = false;
		galil_disable.GetComponent<galil_ates> ().enabled = true;
		
		m40a5_1.GetComponent<Renderer> ().enabled = true;
		
		m40a5_5.GetComponent<Renderer> ().enabled = true;
		
		m40a5_6.GetComponent<Renderer> ().enabled = true;
		
		m40a5_0.GetComponent<Renderer> ().enabled = true;
		
	}
	
}
