/*
 * Runs a two-shell shotgun. While the purchase flag in pompali1_duvar is set, each frame pushes
 * the pellet damage to the zombie health classes, hides the other weapons, updates the ammo UI and
 * advances a fire timer. When the timer passes ates_zaman_ara with a shell loaded, it spawns five
 * pellets, plays sound and the muzzle effect, and kicks the camera. Emptying the chamber starts a
 * reload that takes two shells from the static reserve and holds the timer at zero for about three
 * seconds. zaman_art and zaman_azal decide whether the timer is capped.
 */
using UnityEngine;

public class pompali1_ates : MonoBehaviour {
	public ParticleSystem atesefect2;
	public bool ayracccc;
	public GameObject m9_silah2;
	public GameObject m9_silah3;
	public GameObject m9_silah4;
	public GameObject m9_silah5;
	public GameObject m9_silah6;
	private GameObject silah_m9;
	public GameObject m40a5_0;
	public GameObject m40a5_1;
	public GameObject m40a5_2;
	public GameObject m40a5_3;
	public GameObject m40a5_4;
	public GameObject m40a5_5;
	public GameObject m40a5_6;
	private GameObject m40a5;
	public GameObject m4a5;
	private GameObject kamera;
	
	public GameObject mermi ;
	public GameObject mermi_cikis1;
	public GameObject mermi_cikis2;
	public GameObject mermi_cikis3;
	public GameObject mermi_cikis4;
	public GameObject mermi_cikis5;
	
	
	public GameObject pompali_anim;
	public GameObject pompali_govde_anim;
	public float ates_zaman_ara;
	/// <summary>
	/// Static so mermi_damage can hand it to the zombie classes; Update copies the inspector value
	/// mermi_damagee into it every frame.
	/// </summary>
	public static int damage_sacmalar ;
	public int mermi_damagee;
	public static float zaman_ates_pompali1;
	
	/// <summary>
	/// Reserve shells, static so pompali1_duvar can refill it; mermi_suan is the loaded count,
	/// between 0 and 2.
	/// </summary>
	public static int mermi_sayi_kalan ;
	private int mermi_suan ;
	
	private GameObject player_beden;
	private float jarjor_Degis_zaman;
	public static bool jarjor_degis ;
	private bool ates_deger ;
	
	public static bool kamera_cevir ;
	private float kamera_zaman ;
	
	void Start () {
		atesefect2.Stop();
		kamera = GameObject.FindGameObjectWithTag("MainCamera");
		player_beden = GameObject.FindGameObjectWithTag("oyuncu");
		kamera_cevir = false ;
		
		ates_deger = false ;
		jarjor_degis = false ;
		silah_m9 = GameObject.FindGameObjectWithTag("silah_m9");
		m40a5 = GameObject.FindGameObjectWithTag("m40a5_silah_asil");
		mermi_suan = 2 ;
		mermi_sayi_kalan = 20 ;
	
	}
	
	void Update () {
		if (damage_sacmalar != mermi_damagee) damage_sacmalar = mermi_damagee ;

		mermihareket.mermi_hiz = 0.1f ;
		//pompali reload atılan 2 metal aksiyonu
		if ( mermi_suan == 0 && mermi_sayi_kalan >=2  ){
			jarjor_degis = true ;
			pompali_anim.GetComponent<Animation>().Play("pompali1_anim");
			pompali_govde_anim.GetComponent<Animation>().Play("pompali1_govde");
			player_beden.GetComponent<Animation>().Play("pompali1_degis");
			mermi_suan =2 ;
			mermi_sayi_kalan -=2 ;
		}
		//partikillerin silinmesi
		if ( kamera_zaman >0.2f){
			atesefect2.GetComponent<ParticleSystem>().loop = false;
		}
		
		// kameranın asgı yukarı gitmesi 
		if ( kamera_cevir )	{
			kamera_zaman += Time.deltaTime ;
			if ( kamera_zaman > 0.01f && kamera_zaman < 0.06f	){
				FirstPersonController.lazim2 += 1.8f * Time.deltaTime;
			}
			if ( kamera_zaman > 0.06200f){
				FirstPersonController.lazim2 =0;
			}
			if ( kamera_zaman > 0.26f ){
				kamera_zaman =0;
				kamera_cevir = false ;
			}
		}
		
		
		
		if (pompali1_duvar.pompali_duvar_al){
			mermi_damage();
			silahlari_inkaktif_yap(); 
			mermiui.mermisayi = mermi_suan ;
			mermiui.kalanmermi = mermi_sayi_kalan;
			// With ates_deger set the timer grows without limit; with it cleared the timer stops
			// at 1.7, so whether the fire check below passes then depends on ates_zaman_ara being
			// under that cap.
			if (ates_deger ){
					zaman_ates_pompali1 += Time.deltaTime;
				}
				if ( ! ates_deger && zaman_ates_pompali1 < 1.7f ){
					zaman_ates_pompali1+=Time.deltaTime;
					if (zaman_ates_pompali1> 1.7f) {
						zaman_ates_pompali1 = 1.7f;
					}
				}
		}
		
		
		
		
		
		
		// For the first 3 s of a reload the rest of Update is skipped. From 3 to 3.1 s the fire
		// check runs, but the timer was just zeroed, so it passes only for a negative
		// ates_zaman_ara. Past 3.1 s the flag clears and firing resumes.
		if ( jarjor_degis ){
			zaman_ates_pompali1 = 0;
			jarjor_Degis_zaman += Time.deltaTime;
			if ( jarjor_Degis_zaman < 3){
				return;
			}
			if ( jarjor_Degis_zaman > 3.1f){
				jarjor_Degis_zaman=0;
				jarjor_degis = false;
				
			}
			
		}
		
		// ates etme
		if( zaman_ates_pompali1 > ates_zaman_ara && mermi_suan >=1  ){
			mermi_suan--;
			kamera_cevir = true;
			GetComponent<AudioSource>().Play();
				
			FirstPersonController.lazim2 += 0.3f;
			zaman_ates_pompali1 =0;
			
			Debug.Log("ates_etti");
			
			// Same reload as at the top of Update, run here so it begins in the same frame the
			// last shell is fired.
			if ( mermi_suan == 0 && mermi_sayi_kalan >=2  ){
				jarjor_degis = true ;
				pompali_anim.GetComponent<Animation>().Play("pompali1_anim");
				pompali_govde_anim.GetComponent<Animation>().Play("pompali1_govde");
				player_beden.GetComponent<Animation>().Play("pompali1_degis");
				mermi_suan =2 ;
				mermi_sayi_kalan -=2 ;
			}
			
			ui_hareket.deger = 2;			
			// Each of the five muzzle points spawns one pellet with its own rotation, so the
			// pellet spread comes from how those points are placed and turned.
			GameObject m40a5_mermi = (GameObject) Instantiate(mermi ,mermi_cikis1.transform.position,mermi_cikis1.transform.rotation);	
			GameObject m40a5_mermi2 = (GameObject) Instantiate(mermi ,mermi_cikis2.transform.position,mermi_cikis2.transform.rotation);	
			GameObject m40a5_mermi3 = (GameObject) Instantiate(mermi ,mermi_cikis3.transform.position,mermi_cikis3.transform.rotation);	
			GameObject m40a5_mermi4 = (GameObject) Instantiate(mermi ,mermi_cikis4.transform.position,mermi_cikis4.transform.rotation);	
			GameObject m40a5_mermi5 = (GameObject) Instantiate(mermi ,mermi_cikis5.transform.position,mermi_cikis5.transform.rotation);	
			atesefect2.GetComponent<ParticleSystem>().loop = true ;
			atesefect2.Play();
			
			mermiui.mermisayi = mermi_suan ;
			mermiui.kalanmermi = mermi_sayi_kalan;
			
		}
		

	}
		public void zaman_art (){
			ates_deger = true ;
		}
		public void zaman_azal(){
			ates_deger = false;
		}
		
		
		/// <summary>
		/// Hides the m9 and m40a5 meshes and disables their firing scripts, each only if it is
		/// still showing, so after the first pass the per-frame call changes nothing.
		/// </summary>
		private void silahlari_inkaktif_yap(){
			if (pompali1_duvar.pompali_duvar_al){
				if(silah_m9.GetComponent<m9_ates>().m9_göster){
					silah_m9.GetComponent<m9_ates>().enabled = false;
					m9_silah2.GetComponent<MeshRenderer>().enabled = false;
					m9_silah3.GetComponent<MeshRenderer>().enabled = false;
					m9_silah4.GetComponent<MeshRenderer>().enabled = false;
					m9_silah5.GetComponent<MeshRenderer>().enabled = false;
					m9_silah6.GetComponent<MeshRenderer>().enabled = false;
				}
				
				
				if ( m40a5_2.GetComponent<MeshRenderer>().enabled){
					m4a5.GetComponent<m40a5_ates>().enabled = false ;
					m40a5_1.GetComponent<MeshRenderer>().enabled = false;
					m40a5_2.GetComponent<MeshRenderer>().enabled = false;
					m40a5_3.GetComponent<MeshRenderer>().enabled = false;
					m40a5_4.GetComponent<MeshRenderer>().enabled = false;
					m40a5_5.GetComponent<MeshRenderer>().enabled = false;
					m40a5_6.GetComponent<MeshRenderer>().enabled = false;
					m40a5_0.GetComponent<MeshRenderer>().enabled = false;
				}
			}
		}
		
		
		/// <summary>
		/// Writes the pellet damage into the static m9_mermi_hasar field of all six zombican
		/// classes, so any zombie type hit uses the shotgun's value.
		/// </summary>
		private void mermi_damage(){
			if (pompali1_duvar.pompali_duvar_al){
				zombican.m9_mermi_hasar = damage_sacmalar;
				zombican2.m9_mermi_hasar = damage_sacmalar;
				zombican3.m9_mermi_hasar = damage_sacmalar;
				zombican4.m9_mermi_hasar = damage_sacmalar;
				zombican5.m9_mermi_hasar = damage_sacmalar;
				zombican6.m9_mermi_hasar = damage_sacmalar;
			}
		}
		
		
		public static void m9_tekli_gizle(){
		}
}
