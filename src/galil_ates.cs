/*
 * Runs the galil each frame. It copies the galil damage into the zombie scripts and counts down a
 * 3.2 second reload that ends the frame early. It also times the recoil and the muzzle effect and
 * advances the shot cooldown before trying to fire. Firing, damage and the ammo display all wait
 * on galil_duvar.galil_duvar_al, which galil_duvar sets on purchase. zaman_art and zaman_azalt
 * switch the cooldown between climbing to ates_ara and stalling at 0.1 seconds. The reserve,
 * cooldown, reload and recoil values are static and shared with any other instance.
 */
using UnityEngine;
public class galil_ates : MonoBehaviour {
	public GameObject mermi;
	public GameObject mermi_cikis;
	/// <summary>
	/// Reserve rounds outside the magazine. Start sets it to 90, and galil_duvar.galil_al sets it
	/// to 120 when the galil is bought while m40a5_1 is visible.
	/// </summary>
	public static int galil_mermi;
	public int galil_jarjor;
	public float ates_zaman_ara_galil;
	public static float ateszaman_galil;
	public float ates_ara;
	GameObject player_beden;
	public static int galil_damage;
	public static bool mermi_doldur;
	float jarjor_zaman;
	public bool zaman_art_galil;
	public static bool kamera_cevir;
	float kamera_zaman;
	public static float kamera_sekme;
	public float kamera_sekme2;
	public GameObject jarjor;
	public GameObject atessonramermi;
	public GameObject atessnracikacakyer;
	float mermi_ates_yercekimi;
	public bool ayracccs;
	public ParticleSystem atesefect2;
	float efect_kapa;
	bool efec_lazim;
	public GameObject galill; 
	
	
	
	// Use this for initialization
	void Start () {
		

		kamera_cevir = false;
		zaman_art_galil = false;
		mermi_doldur = false;
		player_beden = GameObject.FindGameObjectWithTag ("oyuncu");
		ateszaman_galil = 0;
	
		efec_lazim = false;
		galil_damage = 30;
		galil_mermi = 90;
		
		FirstPersonController.lazim3 = 0f;
	}
	
	// Update is called once per frame
	void Update () {
	
		mermi_damage_galil ();

		// While the galil model is hidden the cooldown stays at zero, so the first shot after it
		// reappears waits a full ates_ara.
		if (!galill.GetComponent<Renderer> ().enabled) {
			ateszaman_galil = 0;
		}

		// During the reload nothing after this block runs: no recoil, no effect timer, no cooldown
		// and no shot. A frame landing between 3.2 and 3.21 seconds falls through without clearing
		// the flag, and the next frame clears it.
		if (mermi_doldur) {
			atesefect2.GetComponent<ParticleSystem>().loop = false;

			jarjor_zaman += Time.deltaTime;
			ateszaman_galil = 0;
			player_beden.GetComponent<Animation> ().Play ("galil_jarjor_degis");
			if(jarjor_zaman < 1.3){
				jarjor.GetComponent<Animation> ().Play ("galil_jarjorr");
			}
			if (jarjor_zaman < 3.2) {
				ateszaman_galil = 0;
				return;
			}

			else if (jarjor_zaman > 3.21) {
				jarjor_zaman = 0;
				mermi_doldur = false;
			}
		}
		
		
		// Example: 0 in the magazine and 90 in reserve becomes 30 and 60. With under 30 in
		// reserve, no reload starts and the magazine stays empty.
		if (galil_jarjor == 0 && galil_mermi >= 30) {
			mermi_doldur = true;
			galil_jarjor = 30;
			galil_mermi -= 30;
		}
		
		// Recoil lasts 0.11 seconds: from 0.001 to 0.07 the camera offset grows by 4.8 and the
		// kick by 18 a second (0.08 and 0.3 a frame at 60 fps), and both reset to zero after 0.08.
		if (kamera_cevir) {
			kamera_zaman += Time.deltaTime;
			if(kamera_zaman > 0.001 && kamera_zaman < 0.07){
				FirstPersonController.lazim3 += 4.8f * Time.deltaTime;
				kamera_sekme += 18f * Time.deltaTime;
			}
			if(kamera_zaman > 0.08){
				FirstPersonController.lazim3 = 0f;
				kamera_sekme = 0f;
			}
			if (kamera_zaman > 0.11) {
				kamera_zaman = 0;
				kamera_cevir = false;
			}
		}

		// The looping effect is turned off 0.32 seconds after it started, even under steady fire,
		// and the next shot after that restarts it.
		if (efec_lazim) {
			
			
			efect_kapa += Time.deltaTime;
			
			if (efect_kapa > 0.32) {
				
				atesefect2.GetComponent<ParticleSystem>().loop = false;
				efect_kapa = 0;
				efec_lazim = false;
			}
		}
		if (galil_duvar.galil_duvar_al) {
			mermiui.mermisayi = galil_jarjor;
			mermiui.kalanmermi = galil_mermi;
		}
		
		if (zaman_art_galil && ateszaman_galil < ates_ara) {
			ateszaman_galil += Time.deltaTime;
		}
		
		// While released, the counter creeps up to 0.1 at most. With ates_ara at 0.15 it sits at
		// 0.1, so the first shot after pressing comes about 0.05 seconds later.
		if (!(zaman_art_galil) && ateszaman_galil < ates_ara) {
			if(ateszaman_galil < 0.1){
				ateszaman_galil += Time.deltaTime;
				if (ateszaman_galil > 0.1) ateszaman_galil = 0.1f;
			}
		}
		
		
		galil_ates_etme ();


		
	}
	public void zaman_art(){
		zaman_art_galil = true;
	}
	
	public void zaman_azalt(){
		zaman_art_galil = false;
	}
	
	public void mermi_damage_galil(){
		if (galil_duvar.galil_duvar_al) {
			zombican.m9_mermi_hasar = galil_damage;
			
			
			zombican2.m9_mermi_hasar = galil_damage;
			zombican3.m9_mermi_hasar = galil_damage;
			zombican4.m9_mermi_hasar = galil_damage;
			zombican5.m9_mermi_hasar = galil_damage;
			zombican6.m9_mermi_hasar = galil_damage;
		}
	}

	public void galil_ates_etme(){
		
		// Firing needs the galil bought, the cooldown past ates_ara and a round in the magazine.
		// Each shot resets the cooldown, so one shot fires per ates_ara while held.
		if (galil_duvar.galil_duvar_al && ateszaman_galil > ates_ara && galil_mermi >= 0 && galil_jarjor >= 1) {
			if(!efec_lazim){
				efec_lazim = true;
				atesefect2.Play();
				atesefect2.GetComponent<ParticleSystem>().loop = true;
			}
			kamera_cevir = true;
			galil_jarjor--;
			ateszaman_galil = 0;
			ui_hareket.deger = 1;
			
			GetComponent<AudioSource>().Play ();
			
			GameObject mermicok = (GameObject)Instantiate (mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation);

			GameObject mermicok2 = (GameObject)Instantiate (atessonramermi, atessnracikacakyer.transform.position, atessnracikacakyer.transform.rotation);

			
			// Firing the last round reloads at once, the same way the check in Update does, so the
			// reload starts in this frame.
			if (galil_jarjor == 0 && galil_mermi >= 30) {
				mermi_doldur = true;
				galil_jarjor = 30;
				galil_mermi -= 30;
			}
			
			
			
		}
		
		

	}

}
