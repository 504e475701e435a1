/*
 * Runs the wall-buy spot for the shotgun. A trigger tagged Player shows or hides a prompt every
 * frame. pompali_al checks that the player is inside and has enough points, then charges
 * pompali1_puan, plays the buy animations, enables pompali1_ates, and hides or disables the other
 * weapons. Update also pulses a light and, once bought, re-enables two meshes about every 2.7 s.
 * Static flags set here are read by other scripts; pompali_duvar_al gates pompali1_ates's
 * per-frame work.
 */
using UnityEngine;
using UnityEngine.UI;

public class pompali1_duvar : MonoBehaviour {
	public bool iceride2;
	private GameObject m40a5_silah_asil;
	private GameObject m40a5_silah;
	private GameObject m9_silah;
	private GameObject player_beden;
	private GameObject ui_yazi;
	private GameObject ui_buton;


	public bool ayracc2;
	public GameObject su_tabanca1 ;
	public GameObject su_tabanca2 ;
	public GameObject su_tabanca3 ;
	public GameObject su_tabanca4 ;


	public bool ayrac ;
	public GameObject galil_0 ;
	public GameObject galil_1 ;
	public GameObject galil_2 ;
	public GameObject galil_3 ;
	public GameObject galil_4 ;

public GameObject pompali1_aktif_et;
public GameObject m40a5_0;
public GameObject m40a5_1;
public GameObject m9_silah2;
public GameObject m9_silah3;
public GameObject m9_silah4;
public GameObject m9_silah5;
public GameObject m9_silah6;
public GameObject m40a5_0_1;
public GameObject m40a5_1_1;
public GameObject m40a5_2;
public GameObject m40a5_3;
public GameObject m40a5_4;
public GameObject m40a5_5;
public GameObject m40a5_6;

public bool ayraccc;
public GameObject ak47_1 ;
public GameObject ak47_2 ;
public GameObject ak47_3 ;
public GameObject ak47_4 ;

public bool ayrac5;
public GameObject raygun1 ;
public GameObject raygun2 ;
public GameObject raygun3 ;
public GameObject raygun4 ;
public GameObject raygun5 ;
public GameObject raygun6 ;
public GameObject raygun7 ;

public bool ayrisds;
public GameObject bow1 ;
public GameObject bow2 ;
public GameObject bow3 ;
public GameObject bow4 ;
public GameObject bow5 ;










	
	/// <summary>
	/// Set once m40a5_1's mesh is seen enabled; nothing after Start sets it back to false.
	/// </summary>
	public static bool pompali_göster ;
	private GameObject isik;
	private float isik_zaman ;
	private float gecis_zaman ;
	private GameObject pompali_duvarr;
	public static bool pompali_duvar_al;
	private float pompali_zaman;
	float i;
	float y;
	public int pompali1_puan;
	public GameObject m9_göster;
	/// <summary>
	/// Cleared once the m9_göster mesh is seen hidden; only Start sets it true again.
	/// </summary>
	public static bool m9_gösterme ;

	
	void Start () {
		pompali_göster = false;
		m9_gösterme = true ;
		pompali_duvarr = GameObject.FindGameObjectWithTag("pompali1_duvar");
		pompali_duvar_al = false ;
		isik = GameObject.FindGameObjectWithTag("isik_m40a5");
		m40a5_silah_asil = GameObject.FindGameObjectWithTag("m40a5_silah_asil");
		m40a5_silah = GameObject.FindGameObjectWithTag("m40a5_silah");
		m9_silah = GameObject.FindGameObjectWithTag("silah_m9");
		player_beden = GameObject.FindGameObjectWithTag("oyuncu");
		
		ui_yazi = GameObject.FindGameObjectWithTag("pompali1_yazi");
		ui_buton = GameObject.FindGameObjectWithTag("pompali1_buton");

		
		iceride2 = false;
		}
	
	
	void Update () {

		if (  m40a5_1.GetComponent<MeshRenderer>().enabled ){
			pompali_göster = true ;
		}
		
		if( ! m9_göster.GetComponent<MeshRenderer>().enabled ){
			m9_gösterme = false ; 
		}
		isik_zaman += Time.deltaTime;
		if ( pompali_duvar_al ){
			pompali_zaman += Time.deltaTime;
			// The window catches the first frame past 2.7 s and resets the timer there, so while
			// bought the reveal repeats about every 2.7 s.
			if ( pompali_zaman > 2.7f  &&pompali_zaman <3f ){
				pompali1_göster();
				pompali_zaman=0;
			}
		}
		
		// The light pulses on a 4 s cycle. In the 0.1–1 s part of each 2 s half, intensity equals
		// the timer; in the 1–2 s part it is 1.5 times the timer. At 2.5 s intensity is 2.5; at
		// 3.5 s it is 5.25. Outside these ranges the light keeps its last value.
		if (isik_zaman %2 < 1 && isik_zaman %2 > 0.1f){
			isik.GetComponent<Light>().intensity = isik_zaman ;
		}
		if ( isik_zaman %2  > 1 && isik_zaman %2  < 2){
			y = 4;
			while ( y == 0){
				y -= 0.4f;
			}
			isik.GetComponent<Light>().intensity = isik_zaman *1.5f ;
		}
		if ( isik_zaman >4){
			isik_zaman =0;	
		}
		
		// The prompt state is applied every frame, so while the player stays inside, Play on the
		// prompt animation is called again each frame.
		if ( iceride2){
			ui_göster();
		}
		if ( ! iceride2){
			ui_gizle();
		}
	}
	
	void OnTriggerEnter ( Collider iceride ){
	if ( iceride.gameObject.tag == "Player"){
		iceride2 = true;
		}
	}
	void OnTriggerExit ( Collider disarida ){
	if ( disarida.gameObject.tag == "Player"){
		iceride2 = false;
		}
	}
	
	private void ui_göster(){
		ui_yazi.GetComponent<Text>().enabled = true ;
		ui_yazi.GetComponent<Animation>().Play("cam2_yazi_anim");
		ui_buton.GetComponent<Image>().enabled = true ;
	}
	
		private void ui_gizle(){
		ui_yazi.GetComponent<Text>().enabled = false ;
		ui_yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
		ui_buton.GetComponent<Image>().enabled = false ;
	}
	
	
		public void pompali_al(){
		// The reserve refill to 24 happens only when m40a5_1's mesh is already showing, and it
		// uses the same point check as the purchase below but runs before the points are deducted.
		if ( m40a5_1.GetComponent<MeshRenderer>().enabled && iceride2 && scoreui.gelen_puan >= pompali1_puan ){
			pompali1_ates.mermi_sayi_kalan = 24 ;
		}
		// The check uses >=, so a price equal to the current points succeeds and leaves gelen_puan
		// at 0; with a price of 0 the purchase repeats on every call.
		if (iceride2 && scoreui.gelen_puan >= pompali1_puan){
				pompali_duvar_al = true ;
				pompali_duvarr.GetComponent<Animation>().Play("pompali_duvar");
				player_beden.GetComponent<Animation>().Play("silah_duvar_al_m40a5");
				scoreui.gelen_puan -= pompali1_puan;
				pompali1_aktif_et.GetComponent<pompali1_ates>().enabled = true;
				
				
				
				
				// Each other weapon is switched off by disabling its firing script and its meshes;
				// for some, a static show or follow flag is cleared as well.
				m9_silah2.GetComponent<MeshRenderer>().enabled = false ;
				m9_silah3.GetComponent<MeshRenderer>().enabled = false ;
				m9_silah4.GetComponent<MeshRenderer>().enabled = false ;
				m9_silah5.GetComponent<MeshRenderer>().enabled = false ;
				m9_silah6.GetComponent<MeshRenderer>().enabled = false ;
				
				m40a5_0_1.GetComponent<m40a5_ates>().enabled = false ;
				m40a5_0_1.GetComponent<MeshRenderer>().enabled = false ;
				m40a5_1_1.GetComponent<MeshRenderer>().enabled = false ;
				m40a5_2.GetComponent<MeshRenderer>().enabled = false ;
				m40a5_3.GetComponent<MeshRenderer>().enabled = false ;
				m40a5_4.GetComponent<MeshRenderer>().enabled = false ;
				m40a5_5.GetComponent<MeshRenderer>().enabled = false ;
				m40a5_6.GetComponent<MeshRenderer>().enabled = false ;
				m40a5_0.GetComponent<MeshRenderer>().enabled = false ;
				
				m40a5_duvar.m40a5_takip = false ;
				galil_0.GetComponent<galil_ates>().enabled = false ;
				galil_1.GetComponent<MeshRenderer>().enabled = false ;
				galil_2.GetComponent<MeshRenderer>().enabled = false ;
				galil_3.GetComponent<MeshRenderer>().enabled = false ;
				galil_4.GetComponent<MeshRenderer>().enabled = false ;
				galil_duvar.galil_duvar_al = false ;
				
				su_tabanca1.GetComponent<su_tabanca_ates>().enabled = false ;
				su_tabanca2.GetComponent<MeshRenderer>().enabled = false ;
				su_tabanca3.GetComponent<MeshRenderer>().enabled = false ;
				su_tabanca4.GetComponent<MeshRenderer>().enabled = false ;
				
				ak47_ates.ak47_göster = false;
				ak47_1.GetComponent<ak47_ates>().enabled = false ;
				ak47_2.GetComponent<MeshRenderer>().enabled = false ;
				ak47_3.GetComponent<MeshRenderer>().enabled = false ;
				ak47_4.GetComponent<MeshRenderer>().enabled = false ;
				
				raygun_ates.raygun_göster = false;
				raygun1.GetComponent<raygun_ates>().enabled = false ;
				raygun2.GetComponent<MeshRenderer>().enabled = false ;
				raygun3.GetComponent<MeshRenderer>().enabled = false ;
				raygun4.GetComponent<MeshRenderer>().enabled = false ;
				raygun5.GetComponent<MeshRenderer>().enabled = false ;
				raygun6.GetComponent<MeshRenderer>().enabled = false ;
				raygun7.GetComponent<MeshRenderer>().enabled = false ;
				
				bow1.GetComponent<bow_ates>().enabled = false ;
				bow2.GetComponent<MeshRenderer>().enabled = false ;
				bow3.GetComponent<MeshRenderer>().enabled = false ;
				bow4.GetComponent<MeshRenderer>().enabled = false ;
				bow5.GetComponent<MeshRenderer>().enabled = false ;
			}
			

		}
		
		
		/// <summary>
		/// Re-enables only m40a5_1 and m40a5_0; the next Update then sees m40a5_1 showing and sets
		/// pompali_göster.
		/// </summary>
		private void pompali1_göster(){
			m40a5_1.GetComponent<MeshRenderer>().enabled = true ;	
			m40a5_0.GetComponent<MeshRenderer>().enabled = true ;	
		}
}
