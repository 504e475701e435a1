/*
 * Fires a weapon while m40a5_duvar.m40a5_takip is set. Each shot spawns a projectile prefab at a
 * muzzle transform, takes one round from the static magazine m40a5_jarjor, and plays a sound and a
 * particle effect. When the magazine empties it refills from the reserve m40a5_mermi. Shots come
 * by two paths: ateset, checked every frame and gated by ateszaman against ates_zaman_ara, and
 * ates_invoke, paced by the hold timer zaman2, which ateszaman_art_m40a5 and ateszaman_azalt_m40a5
 * switch on and off. The reload and bolt timers return early from Update and skip the rest of that
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class m40a5_ates : MonoBehaviour {
    GameObject silah_m9;
    /// <summary>
    /// Static so mermidamage_ayarla can copy it into the zombican classes; Start sets it to 40.
    /// </summary>
    public static int m4a5_damage;

	public GameObject mermi;
	public GameObject mermi_cikis; 
	GameObject m40a5_bold;


	public int m40a5_mermi;
	/// <summary>
	/// Static magazine count, so mermi_doldur_kutu can set it to 30 directly; Start also sets 30.
	/// </summary>
	public static int m40a5_jarjor;
	public float ates_zaman_ara;
	/// <summary>
	/// Zeroed by every shot and on every frame of a reload; ateset fires only while it exceeds
	/// ates_zaman_ara.
	/// </summary>
	public static float ateszaman;
	GameObject player_beden;
	float jarjor_degis_zaman;
	/// <summary>
	/// Set by a shot that leaves rounds in the magazine; it runs the 2.2 s bolt window at the end
	/// of Update.
	/// </summary>
	bool mermi_koyma;
	bool ateszamanart;
	float zaman2;
	float jarjor_zaman;
	bool jarjor_Degis;
	public GameObject silah_ui_mermiyaz;

	public ParticleSystem atesefect2;
	float efect_kapa;
	bool efec_lazim;
	
	void Start(){
		atesefect2.GetComponent<ParticleSystem> ().loop = false;
		efec_lazim = false;
		ateszamanart = false;
		silah_m9 = GameObject.FindGameObjectWithTag ("silah_m9");
		player_beden = GameObject.FindGameObjectWithTag ("oyuncu");
		m40a5_bold=GameObject.FindGameObjectWithTag ("m40a5_silah_asil_bold");
		mermi_koyma = false;
		jarjor_Degis = false;

		m4a5_damage = 40;

		m40a5_jarjor = 30;
		zaman2 = 0;
		ateszaman = 2.4f;


	}
	
	// Update is called once per frame
	void Update () {
        // Counts and damage are pushed only while this weapon is active and its UI mesh is
        // visible; otherwise mermiui is left to other weapons.
        if (m40a5_duvar.m40a5_takip && silah_ui_mermiyaz.GetComponent<MeshRenderer>().enabled == true)
        {
            mermidamage_ayarla();
            mermiui.mermisayi = m40a5_jarjor;
            mermiui.kalanmermi = m40a5_mermi;
        }

        // While reloading, ateszaman is pinned to 0 so ateset cannot fire. The early return skips
        // the effect timer, both fire paths and the bolt window for 2.4 s.
        if (jarjor_Degis) {
			atesefect2.GetComponent<ParticleSystem> ().loop = false;
			ateszaman=0;
			jarjor_zaman += Time.deltaTime;
			if (jarjor_zaman < 2.4) {
				return;
			}
			// The flag clears only after 2.41 s, so there is a short window where the early return
			// has ended but reloading is still marked; the timer starts again for the next reload.
			if (jarjor_zaman > 2.41) {
				jarjor_Degis = false;
				jarjor_zaman = 0;
			}

		}

		// Turning loop off 0.5 s after the effect started lets the particle system end after its
		// current cycle instead of repeating.
		if (efec_lazim) {
			efect_kapa += Time.deltaTime;
			if (efect_kapa > 0.5f) {
				atesefect2.GetComponent<ParticleSystem> ().loop = false;
				efect_kapa = 0;
				efec_lazim = false;
			}

		}

		// Checked every frame with no input needed, so it fires whenever all its gate conditions
		// hold.
		ateset ();

		// Hold-to-fire: a shot goes out on the first frame (zaman2 under 0.01) and again once past
		// 2.4 s; reset at once past 2.4 gives one shot per 2.4 s while held.
		if (ateszamanart) {
			zaman2 += Time.deltaTime;
			if (zaman2 < 0.01f || zaman2 > 2.4f) {
				ates_invoke ();

			}
			if (zaman2 > 2.4) {
				zaman2 = 0;
			}
		}

	    // Released, the hold timer keeps climbing to just past 2.43 (set back to 2.42 if a long
	    // frame overshoots 2.49). The next press then crosses 2.4 at once and fires that frame,
	    // while a press within 2.4 s of the last shot waits out the rest.
	    if (ateszamanart == false && zaman2 < 2.43)
        {
            zaman2 += Time.deltaTime;
            if (zaman2 > 2.49)
            {
                zaman2 = 2.42f;
            }
        }

		// Bolt window: for its first 2.2 s both animations are replayed every frame and Update
		// returns here.
		if (mermi_koyma) {
			jarjor_degis_zaman += Time.deltaTime;
			if (jarjor_degis_zaman < 2.2) {
				m40a5_bold.GetComponent<Animation> ().Play ("m40a5_mermi_koy");
				player_beden.GetComponent<Animation> ().Play ("m40_jarjor_degis");
				return;
			}

			// Reached only once the 2.2 s return has stopped, so the animation stop runs first and
			// the flag clears on a frame past 2.21 s.
			if(jarjor_degis_zaman>1.4) 
			m40a5_bold.GetComponent<Animation> ().Stop ("m40a5_mermi_koy");
			if(jarjor_degis_zaman>2.21)
				{mermi_koyma = false;
				jarjor_degis_zaman=0;}
		}
        
	}
	

	/// <summary>
	/// Both hold setters act only while m40a5_takip is set, so they leave the hold state unchanged
	/// while another weapon is in use.
	/// </summary>
	public void ateszaman_art_m40a5()
	{ 
        if(m40a5_duvar.m40a5_takip == true)
        { 
            ateszamanart = true;
        }
    }

	public void ateszaman_azalt_m40a5()
	{
        if (m40a5_duvar.m40a5_takip == true)
        {
            ateszamanart = false;

        }
    }

    /// <summary>
    /// Fires only when the weapon is active, ateszaman is above ates_zaman_ara and at least one
    /// round is in the magazine.
    /// </summary>
    public void ateset()
    {

        if (m40a5_duvar.m40a5_takip == true && ateszaman > ates_zaman_ara && m40a5_jarjor >= 1 && m40a5_mermi >= 0)
        {
			// The effect is started once and kept looping, so shots inside its 0.5 s window don't
			// restart it.
			if (!efec_lazim) {
				atesefect2.Play ();
				atesefect2.GetComponent<ParticleSystem> ().loop = true;
				efec_lazim = true;
			}
            m40a5_jarjor--;
            // The last round skips the bolt window, because the empty magazine goes straight to
            // the reload below.
            if (m40a5_jarjor >= 1)
            {
                mermi_koyma = true;
            }
            // Disabling the m9_ates component stops its Update, so the pistol cannot fire
            // alongside this weapon.
            silah_m9.GetComponent<m9_ates>().enabled = false;
            ateszaman = 0;
            GetComponent<AudioSource>().Play();
            ui_hareket.deger = 2;
            GameObject mermidegisken = (GameObject)Instantiate(mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation);
			// Empty magazine with reserve left reloads 5 rounds, e.g. reserve 12 becomes 7;
			// a reserve below 5 is loaded whole.
			if (m40a5_jarjor == 0 && m40a5_mermi>= 1) {
				jarjor_Degis = true;
				m40a5_jarjor = 5;
				if (m40a5_mermi < 5) m40a5_jarjor = m40a5_mermi;
				m40a5_mermi -= m40a5_jarjor;
				player_beden.GetComponent<Animation> ().Play ("player_jarjor_asil");
				GetComponent<Animation> ().Play ("m40a5_jarjor_Degis");

			}
        }

    }
		/// <summary>
		/// Same shot as ateset, but without the m40a5_takip check, the ateszaman gate or the
		/// ui_hareket update; the hold timer decides when it runs.
		/// </summary>
		void ates_invoke()
	{

		if (m40a5_jarjor >= 1 && m40a5_mermi >= 0) {
			if (!efec_lazim) {
				atesefect2.Play ();
				atesefect2.GetComponent<ParticleSystem> ().loop = true;
				efec_lazim = true;
			}
			m40a5_jarjor--;
			if (m40a5_jarjor >= 1) {
				mermi_koyma = true;
			}
			silah_m9.GetComponent<m9_ates>().enabled = false;
			ateszaman = 0;
			GetComponent<AudioSource>().Play ();
			GameObject mermidegisken = (GameObject)Instantiate (mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation);
			if (m40a5_jarjor == 0 && m40a5_mermi>= 1) {
				jarjor_Degis = true;
				m40a5_jarjor = 5;
				if (m40a5_mermi < 5) m40a5_jarjor = m40a5_mermi;
				m40a5_mermi -= m40a5_jarjor;
				player_beden.GetComponent<Animation> ().Play ("player_jarjor_asil");
				GetComponent<Animation> ().Play ("m40a5_jarjor_Degis");

			}
		}
	}
    /// <summary>
    /// m9_ates.m9tekli also writes these six static fields each frame with its own damage, so the
    /// value in force is whichever script wrote last.
    /// </summary>
    void mermidamage_ayarla()
    {
        if (m40a5_duvar.m40a5_takip == true)
        {
            zombican.m9_mermi_hasar = m4a5_damage;
            zombican2.m9_mermi_hasar = m4a5_damage;
            zombican3.m9_mermi_hasar = m4a5_damage;
            zombican4.m9_mermi_hasar = m4a5_damage;
            zombican5.m9_mermi_hasar = m4a5_damage;
            zombican6.m9_mermi_hasar = m4a5_damage;

        }
    }
    
}
