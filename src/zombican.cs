/*
 * Holds one zombie's health and handles its death, score and drop. Start finds shared scene
 * objects by tag and counts the zombie in lwl_kontrol2.zombi_spawn, and OnTriggerEnter subtracts
 * the static m9 bullet damage. FixedUpdate doubles health once when zombi2.deger_tut is set. When
 * health reaches zero, it disables the colliders, movement and agent, plays the death animation,
 * and in a one-step window awards points, shows the score text and may drop a box. Update hides
 * that text again after 0.7 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class zombican : MonoBehaviour {

	public int toplam_puan;

	public int zombi_puan;

	public int zombican1;
	public GameObject mermi_kutu;

	public GameObject tamir_cam_kutu;
	public int random_deger;

	public GameObject kutu_spawn;

	public static int zombican_kullan1;

	public int zombicankac;

	public GameObject m9mermi;
	GameObject m9_mermii;

	public GameObject zombikafa;

	public int hsdamagegelen;

	GameObject skoryaz;
	int skoryazma;


	public static int m9_mermi_hasar;

	public int soncan;
	public int asilcan;

	float dead_anim;

	kurusnlarui skor;

	GameObject camtamir_nesne;


	GameObject puan_yazma_ui;
	float ui_zaman;
	bool ui_goster;

	float deger1;

	void Start () {

		toplam_puan = 0;

		puan_yazma_ui = GameObject.FindGameObjectWithTag("puan_20_1");
		ui_goster = false;
		ui_zaman = 0f;

		camtamir_nesne = GameObject.FindGameObjectWithTag("cam_tamir1");

		zombikafa = GameObject.FindGameObjectWithTag("test_hs");
		hsdamagegelen = zombikafa.GetComponent<zombi_hs_test> ().soncanhs;

		m9_mermii = GameObject.FindGameObjectWithTag("m9_mermi");

		lwl_kontrol2.zombi_spawn++;
	}

	void Update () {

		if(ui_goster){
			ui_zaman += Time.deltaTime;
			if(ui_zaman>0.7){
				puan_yazma_ui.GetComponent<Text>().enabled = false;
				ui_zaman =0f;
				ui_goster = false;
			}
		}

	}
	void FixedUpdate(){
		hsdamagegelen = zombikafa.GetComponent<zombi_hs_test> ().soncanhs;

	
		if(zombican1>hsdamagegelen){
		}

		// deger1 starts at 0 and grows by the fixed step, 0.02 s by default, so it leaves the 0 to
		// 0.01 range after one step. Health therefore doubles once, for example from 100 to 200.
		if(zombi2.deger_tut && deger1>=0f && deger1<0.01){
			deger1 += Time.deltaTime;

				zombican1 += zombican1;
		}


		zombican_kullan1 = zombican1;

		if (zombican1 <= 0) {
			dead_anim+=Time.deltaTime;
			player_can.zombi_ = false;
			GetComponent<BoxCollider> ().enabled = false;

			// With a 0.02 s step, dead_anim is 0.02 on the first dying step and 0.04 on the next,
			// so this window fires once.
			if(dead_anim>0.01f && dead_anim<0.03f){
				puan_yazma_ui.GetComponent<Text>().enabled = true;
				puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
				ui_goster = true;
				camtamir_nesne.GetComponent<camtamir1>().zombi_iceride = false;
			}

			GetComponent<CapsuleCollider> ().enabled = false;
			GetComponent<zombi2> ().enabled = false;
			GetComponent<NavMeshAgent> ().enabled = false;
			GetComponent<Animation>().Play("zombi_dead");
		
			if(dead_anim>1.75f){
				GetComponent<Animation>().Stop("zombi_dead");
				Destroy(gameObject,8f);
			}

			if(dead_anim>0.01f && dead_anim<0.03f){

				// The integer range gives 1 to 21, so each drop has a 1 in 21 chance, and only for
				// a zombie that got inside.
				random_deger = Random.Range(1,22);

				if(random_deger==9 && GetComponent<zombi2>().zombi_iceride){
					GameObject goz = (GameObject)Instantiate(mermi_kutu,kutu_spawn.transform.position,kutu_spawn.transform.rotation);
				}


				if(random_deger==18 && GetComponent<zombi2>().zombi_iceride){
					GameObject goz = (GameObject)Instantiate(tamir_cam_kutu,kutu_spawn.transform.position,kutu_spawn.transform.rotation);
				}

				lwl_kontrol2.zombi_sayi ++;
				toplam_puan+= zombi_puan;

				scoreui.gelen_puan+= zombi_puan;

			}
		}
	}
	void OnTriggerEnter(Collider mermigirdi){
		if(mermigirdi.gameObject.tag == "m9_mermi"){
			// Takes the hitting bullet's collider, so that bullet hurts nothing more; the bullet
			// itself lives on to hide its "+1".
			Destroy(mermigirdi,1e-16f);
			// The damage is a static shared by all zombies and is set outside this class.
			zombican1 -= m9_mermi_hasar;

		}
	}
}
