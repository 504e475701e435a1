/*
 * Drives the su_tabanca gun. Update pushes ammo counts into mermiui, writes the shared zombie
 * damage, steps a timed reload and a short camera kick, refills the magazine, then tries to fire.
 * The gun counts as active only while the jarjor mesh renderer is enabled. A shot needs the fire
 * timer past ates_ara. It spawns mermi at mermi_cikis, plays the audio, starts the kick and sets
 * ui_hareket.deger to 1.
 */
using UnityEngine;

public class su_tabanca_ates : MonoBehaviour {

	public GameObject mermi;
	public  GameObject mermi_cikis;
	public static int su_tabanca_mermi;
	public int su_tabanca_jarjor;
	public float ates_zaman_ara_su_tabanca;
	public static float ateszaman_su_tabanca;
	public float ates_ara;

	private GameObject player_beden;
	
	public static int su_tabanca_damage;
	public int su_tabanca_damagee;
	public static bool mermi_doldur;
	float jarjor_zaman;
	public bool zaman_art_su_tabanca;

	public static bool kamera_cevir;
	float kamera_zaman;
	public static float kamera_sekme;
	public float kamera_sekme2;
	public GameObject jarjor;

	public GameObject silah_parca;

	// Use this for initialization
	void Start () {
		kamera_cevir = false;

		su_tabanca_damage = su_tabanca_damagee;
		zaman_art_su_tabanca = false;
		mermi_doldur = false;
		player_beden = GameObject.FindGameObjectWithTag("oyuncu");
		ateszaman_su_tabanca = 0;
		su_tabanca_mermi = 90;
		FirstPersonController.lazim3 = 0;
	}
	
	// Update is called once per frame
	void Update () {


		if (jarjor.GetComponent<MeshRenderer>().enabled){
			mermiui.mermisayi = su_tabanca_jarjor;
			mermiui.kalanmermi = su_tabanca_mermi;
		}
		// Showing silah_parca also shows the magazine, which switches on the UI, damage and firing
		// paths.
		if (silah_parca.GetComponent<MeshRenderer>().enabled){

			jarjor.GetComponent<MeshRenderer>().enabled = true;
		}
		mermi_damage_su_tabanca ();
		
		if (mermi_doldur) {
			jarjor_zaman+= Time.deltaTime;
			ateszaman_su_tabanca = 0;
			player_beden.GetComponent<Animation>().Play("su_tabanca_jarjor_degis");

			// For the first 1.1 s the early return skips the kick, refill, timer and firing code;
			// past 1.2 s the reload ends. The fire timer is zeroed each reload frame, so the next
			// shot waits a full ates_ara.
			if (jarjor_zaman > 0.0f && jarjor_zaman < 1.1){
				jarjor.GetComponent<Animation>().Play("su_tabaca_degis");
				return;
			}
			if (jarjor_zaman>1.2) {
				
				ateszaman_su_tabanca = 0;
				jarjor_zaman = 0;
				mermi_doldur = false;
			}
			
		}
		if (kamera_cevir){

			kamera_zaman += Time.deltaTime;
				// For about 0.07 seconds each frame adds to the kick by its frame time: at 60 fps
				// roughly 4 frames give lazim3 about 0.32 and kamera_sekme about 1.2.
				if (kamera_zaman > 0.001 && kamera_zaman < 0.07){
					FirstPersonController.lazim3 += 4.8f * Time.deltaTime;
					kamera_sekme += 18f * Time.deltaTime;

				}
				// The kick holds between 0.07 and 0.08 s, then drops to 0; the recoil ends at 0.11
				// s.
				if (kamera_zaman>0.08){
					FirstPersonController.lazim3 = 0;
					kamera_sekme = 0;
				
				}
				if (kamera_zaman > 0.11){
					kamera_zaman = 0;
					kamera_cevir = false;
					
				}
				
			

		}

		
		// With 0 loaded and 90 in reserve this gives 30 and 60 and starts a reload; with 20 in
		// reserve nothing happens.
		if (su_tabanca_jarjor == 0 && su_tabanca_mermi >= 30) {
			mermi_doldur = true;
			su_tabanca_jarjor = 30;
			su_tabanca_mermi -= 30;
		}
		
		
		//zaman artıp azaltmasını sağlıyor
		if (zaman_art_su_tabanca &&  ateszaman_su_tabanca < ates_ara) {
			ateszaman_su_tabanca += Time.deltaTime;
		}
		// Once released, the timer only creeps up while below 0.01, so for any larger ates_ara
		// firing needs zaman_art held.
		if (!zaman_art_su_tabanca && ateszaman_su_tabanca < 0.1 && ateszaman_su_tabanca < 0.01) {
			ateszaman_su_tabanca += Time.deltaTime;
		}
		
		
		su_tabanca_ates_etme();
	}
	public void zaman_art() {
		
		zaman_art_su_tabanca = true;
	}
	public void zaman_azalt() {
		zaman_art_su_tabanca = false;
	}

	public void mermi_damage_su_tabanca(){
		
		if (jarjor.GetComponent<MeshRenderer>().enabled ){

			// Overwritten every frame while the magazine shows, so the last writer sets the damage
			// for all six zombican classes.
			zombican.m9_mermi_hasar = su_tabanca_damage;
			zombican2.m9_mermi_hasar = su_tabanca_damage;
			zombican3.m9_mermi_hasar = su_tabanca_damage;
			zombican4.m9_mermi_hasar = su_tabanca_damage;
			zombican5.m9_mermi_hasar = su_tabanca_damage;
			zombican6.m9_mermi_hasar = su_tabanca_damage;

		}
		
	}	

	public void su_tabanca_ates_etme(){


		if (jarjor.GetComponent<MeshRenderer>().enabled ){

			mermiui.mermisayi = su_tabanca_jarjor;
			if (ateszaman_su_tabanca > ates_ara && su_tabanca_mermi >= 0 && su_tabanca_jarjor >= 1) {
				
				mermiui.mermisayi = su_tabanca_jarjor;
				mermiui.kalanmermi = su_tabanca_mermi;
				kamera_cevir = true;
				su_tabanca_jarjor --;
				
				
				ui_hareket.deger = 1;
				GetComponent<AudioSource>().Play();
				GameObject mermi1 = (GameObject)Instantiate(mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation);
				ateszaman_su_tabanca = 0;
				if (su_tabanca_jarjor == 0 && su_tabanca_mermi >= 30) {
					mermi_doldur = true;
					su_tabanca_jarjor = 30;
					su_tabanca_mermi -= 30;
				}
			}
		}
	}
}
