/*
 * Runs an automatic rifle that fires from a magazine. Each frame, Update pushes the rifle's damage
 * to the zombican classes and runs a 3.2 s reload lockout. It then times the muzzle effect and a
 * short camera kick, copies the magazine and reserve counts to mermiui, advances the fire timer
 * and calls ak47_ates_etme. zaman_art and zaman_azalt set the held flag that lets the timer run
 * past ates_ara. Each shot resets the timer, spends one round, spawns mermi and atessonramermi,
 * and refills 30 rounds from the reserve when the magazine empties. Most state is static, so every
 * instance shares it and other classes can read or set it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ak47_ates : MonoBehaviour {
    public GameObject mermi;
    public GameObject mermi_cikis;
    /// <summary>
    /// Reserve rounds. Start sets 90 and each refill takes 30, so the reserve goes 90, 60, 30, 0
    /// over three refills.
    /// </summary>
    public static int ak47_mermi;
    /// <summary>
    /// Rounds in the magazine, one spent per shot. If it is 0 on the first frame, Update loads 30
    /// from the reserve at once.
    /// </summary>
    public int ak47_jarjor;
    public float ates_zaman_ara_ak47;
    public static float ateszaman_ak47;
    public float ates_ara;
    private GameObject player_beden;
    public static int ak47_damage;
    public int ak47_damagee;
    public static Boolean mermi_doldur;
    private float jarjor_zaman;
    public Boolean zaman_art_ak47;
    public static Boolean kamera_cevir;
    private float kamera_zaman;
    public static float kamera_sekme;
    public float kamera_sekme2;
    public GameObject jarjor;
    public static Boolean ak47_göster;
    public GameObject atessonramermi;
    public GameObject atessnracikacakyer;
    private float mermi_ates_yercekimi;
    public GameObject reloader;
    public Boolean atraccc;
    private float efect_kapa;
    private Boolean efec_lazim;
    public ParticleSystem atesefect2;

    void Start () {
        efec_lazim = false;
        efect_kapa = 0;
        atesefect2.Stop();
        ak47_göster = false;
        ak47_damage = ak47_damagee;
        kamera_cevir = false;
        zaman_art_ak47 = false;
        mermi_doldur = false;
        player_beden = GameObject.FindGameObjectWithTag("oyuncu");
        ateszaman_ak47 = 0f;
        ak47_mermi = 90;
        atesefect2.GetComponent<ParticleSystem>().loop = false;
        FirstPersonController.lazim3 = 0f;
	}

    void Update () {
        mermi_damage_ak47();
        // During the first 3.2 s of a reload, the early return skips everything below, so there is
        // no firing, no count copying and no kick or effect timing.
        if (mermi_doldur == true) {
            ateszaman_ak47 = 0f;
            jarjor_zaman += Time.deltaTime; 
            atesefect2.GetComponent<ParticleSystem>().loop = false;
            player_beden.GetComponent<Animation>().Play("ak47_jarjor_degis");
            if (jarjor_zaman < 3.2f) {
                ateszaman_ak47 = 0f;
                return;
            }
            if (jarjor_zaman > 3.21f) {
                jarjor_zaman = 0f;
                mermi_doldur = false;
            }     
        }
        // A refill needs at least 30 rounds in reserve. With 20 left and an empty magazine,
        // nothing refills and ak47_ates_etme, which needs a round, no longer fires.
        if (ak47_jarjor == 0 && ak47_mermi >= 30) {
            mermi_doldur = true;
            ak47_jarjor = 30;
            ak47_mermi = ak47_mermi - 30;
        }
        // Half a second after the effect starts, its loop is switched off. Clearing efec_lazim
        // lets the next shot call Play again.
        if (efec_lazim == true) {
            efect_kapa += Time.deltaTime;
            if (efect_kapa > 0.5f) {
                atesefect2.GetComponent<ParticleSystem>().loop = false;
                efect_kapa = 0f;
                efec_lazim = false;
            }
        }
        if (kamera_cevir == true) {
            kamera_zaman += Time.deltaTime;
            // Kick accumulates by frame time inside the first 0.06 s: at 60 fps three frames add
            // roughly 0.9 to kamera_sekme.
            if (kamera_zaman > 0.001f && kamera_zaman < 0.06) {
                FirstPersonController.lazim4 += 28.8f * Time.deltaTime;
                kamera_sekme += 18f * Time.deltaTime;
            }
            // Both kick values snap back to 0 instead of easing out. A shot fired while the kick
            // runs does not restart kamera_zaman.
            if (kamera_zaman > 0.07f) {
                FirstPersonController.lazim4 = 0;
                kamera_sekme = 0;
            }
            if (kamera_zaman > 0.08f) {
                kamera_zaman = 0;
                kamera_cevir = false;
            }

        }
        if (ak47_göster == true) {
            mermiui.mermisayi = ak47_jarjor;
            mermiui.kalanmermi = ak47_mermi;
        }
        // While held, the timer climbs until just past ates_ara, and ak47_ates_etme fires in the
        // same frame and resets it.
        if (zaman_art_ak47 == true && ateszaman_ak47 < ates_ara) {
            ateszaman_ak47 += Time.deltaTime;
        }
        // While released, the timer is pre-charged but capped at 0.1 s. With ates_ara 0.15, a new
        // press needs about 0.05 s more before the first shot. With ates_ara 0.1, it fires on the
        // first Update after the press, since 0.1 is not greater than 0.1.
        if (zaman_art_ak47 == false && ateszaman_ak47 < ates_ara && ateszaman_ak47 < 0.1f) {
            ateszaman_ak47 += Time.deltaTime;
            if (ateszaman_ak47 > 0.1f) ateszaman_ak47 = 0.1f;
        }
        ak47_ates_etme();
	}

    public void zaman_art() {
        zaman_art_ak47 = true;
    }

    public void zaman_azalt() {
        zaman_art_ak47 = false;
    }

    public void mermi_damage_ak47() {
        // Damage is written to all zombie types while the rifle is shown.
        if (ak47_göster == true) {
            zombican.m9_mermi_hasar = ak47_damage;
            zombican2.m9_mermi_hasar = ak47_damage;
            zombican3.m9_mermi_hasar = ak47_damage;
            zombican4.m9_mermi_hasar = ak47_damage;
            zombican5.m9_mermi_hasar = ak47_damage;
            zombican6.m9_mermi_hasar = ak47_damage;
        }
    }

    public void ak47_ates_etme() {
        if (ak47_göster == true && ateszaman_ak47 > ates_ara && ak47_mermi >= 0 && ak47_jarjor >= 1) {
            // Play is called only when no burst is active, so shots inside the 0.5 s window ride
            // on the effect that is already looping.
            if (efec_lazim == false) {
                atesefect2.Play();
                atesefect2.GetComponent<ParticleSystem>().loop = true;
                efec_lazim = true;
            }
            kamera_cevir = true;
            ak47_jarjor--;
            ateszaman_ak47 = 0f;
            reloader.GetComponent<Animation>().Play("ak47_reload2");
            GetComponent<AudioSource>().Play();
            ui_hareket.deger = 1;
            GameObject bum = Instantiate(mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation) as GameObject;
            GameObject bum2 = Instantiate(atessonramermi, atessnracikacakyer.transform.position, atessnracikacakyer.transform.rotation) as GameObject;
            // Repeats Update's refill check so the reload starts on the shot that empties the
            // magazine. Update's copy covers a magazine that is already empty.
            if (ak47_jarjor == 0 && ak47_mermi >= 30) {
                mermi_doldur = true;
                ak47_jarjor = 30;
                ak47_mermi = ak47_mermi - 30;
            }
        }
    }
}
