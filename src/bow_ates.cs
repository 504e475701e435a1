/*
 * Runs a bow that fires one arrow at a time through a draw cycle counted in ates_hazir. The first
 * press through zaman_art raises ates_hazir to 1 and opens a 2 s window in which Update returns
 * early while the draw animations play. After those animations stop at 2.4 s, a second press, or
 * holding until the fire timer passes 1 s, raises it to 2, and bow_ates_etme fires. A shot spawns
 * mermi and ok, spends the arrow, resets the cycle, reopens the 2 s window and loads the next
 * arrow from the reserve.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class bow_ates : MonoBehaviour {
    public GameObject mermi;
    public GameObject mermi_cikis;
    /// <summary>
    /// Arrows in reserve. Start sets 10 and each refill takes one.
    /// </summary>
    public static int bow_mermi;
    public int bow_jarjor;
    public float ates_zaman_ara_bow;
    public static float ateszaman_bow;
    public float ates_ara;
    private GameObject player_beden;
    public static int bow_damage;
    public int bow_damagee;
    public static Boolean mermi_doldur;
    private float jarjor_zaman;
    public Boolean zaman_art_bow;
    public static Boolean kamera_cevir;
    private float kamera_zaman;
    public static float kamera_sekme;
    public float kamera_sekme2;
    public GameObject ok;
    public Boolean ayrasd;
    public GameObject jarjor;
    public static Boolean bow_göster;
    public GameObject atessonramermi;
    public GameObject atessnracikacakyer;
    private float mermi_ates_yercekimi;
    public GameObject reloader;
    public Boolean atraccc;
    private float efect_kapa;
    private Boolean efec_lazim;
    /// <summary>
    /// Draw stage: 0 is idle, 1 follows the first press, and a shot needs 2. bow_ates_etme and
    /// reloads set it back to 0.
    /// </summary>
    public static int ates_hazir;
    private float kamera_zaman2;
    private Boolean yay_ates;
    private float yay_ates_zaman;
    void Start() {
        ates_hazir = 0;
        yay_ates = false;
        efec_lazim = false;
        efect_kapa = 0;
        bow_göster = false;
        bow_damage = bow_damagee;
        kamera_cevir = false;
        zaman_art_bow = false;
        mermi_doldur = false;
        player_beden = GameObject.FindGameObjectWithTag("oyuncu");
        ateszaman_bow = 0f;
        bow_mermi = 10;
        jarjor.GetComponent<Animation>().Play("bow_kutu");
        FirstPersonController.lazim3 = 0f;
    }

    void Update() {
        // Plays the draw animations while stage 1 is active. kamera_zaman2 only grows inside the
        // kamera block. At 2.4 s the animations stop and kamera_cevir clears, which also lets
        // zaman_art accept the next press.
        if (ates_hazir == 1 && kamera_zaman2 > 0f && bow_jarjor >= 1) {
            Debug.Log("animasyon_oynat");
            player_beden.GetComponent<Animation>().Play("arrow_ates_et");
            jarjor.GetComponent<Animation>().Play("bow_test3");
            if (kamera_zaman2 > 1f) {
                jarjor.GetComponent<Animation>().Stop();
            }
            if (kamera_zaman2 > 2.4f) {
                player_beden.GetComponent<Animation>().Stop();
                kamera_zaman2 = 0;
                kamera_cevir = false;
            }
        }  

        // This returns before the kamera block, so kamera_zaman stays 0 during a reload. The
        // shot's 2 s window only starts counting after these 3.2 s, about 5.2 s in all.
        if (mermi_doldur == true) {
            ateszaman_bow = 0f;
            ates_hazir = 0;
            jarjor_zaman += Time.deltaTime;

            if (jarjor_zaman < 3.2f) {
                return;       
            }
            if (jarjor_zaman > 3.21f) {
                jarjor_zaman = 0f;
                mermi_doldur = false; 
            }
             
        }
        mermi_damage_bow();

        if (yay_ates == true) {
            yay_ates_zaman += Time.deltaTime;
            // A press adds one draw step once it has been held past 0.01 s.
            if (yay_ates_zaman > 0.01f) {
                ates_hazir++;
                yay_ates = false;
            }
            if (yay_ates_zaman > 0.03f) {
                yay_ates = false;
            }
        }
        if (yay_ates == false) {
            yay_ates_zaman = 0f;
        }
        if (kamera_cevir == true) {
            kamera_zaman += Time.deltaTime;
            kamera_zaman2 += Time.deltaTime;
            // For 2 s after a draw starts or a shot leaves, the rest of Update is blocked.
            if (kamera_zaman < 2f) {
                ateszaman_bow = 0;
                return;
            }
        }  
        // Keeps kamera_zaman2 at 0 outside stage 1 so the draw block cannot start on stale time.
        if (ates_hazir != 1) {
            kamera_zaman2 = 0f;
        }
        if (bow_göster == true) {
            mermiui.mermisayi = bow_jarjor;
            mermiui.kalanmermi = bow_mermi;
        }
        // Holding also draws. With ates_ara of about 1 s or more, the timer passes 1 s and adds a
        // stage. With ates_ara 0.5, it stops near 0.5 and holding alone never adds one.
        if (zaman_art_bow == true && ateszaman_bow < ates_ara) {
            ateszaman_bow += Time.deltaTime;
            if (ateszaman_bow > 1f) {
                ates_hazir++;
                ateszaman_bow = 0f;
            }
        }
        // While released, the press timer is cleared and the fire timer creeps up to about 0.8 s,
        // or less if ates_ara is lower.
        if (zaman_art_bow == false && ateszaman_bow < ates_ara && ateszaman_bow < 0.8f) {
            yay_ates_zaman = 0f;
            ateszaman_bow += Time.deltaTime;
        }     
        bow_ates_etme();
    }
    public void zaman_art() {
        // Presses count only while jarjor's MeshRenderer is enabled, and are ignored while stage
        // 1's draw animation is still running.
        if (jarjor.GetComponent<MeshRenderer>().enabled == true) {
            if (ates_hazir == 1 && kamera_zaman2 > 0f) {
                return;
            }
            Debug.Log("gelme occ");
            zaman_art_bow = true;
            yay_ates = true;
            // Only the first press of a cycle opens the 2 s window. Resetting kamera_zaman makes
            // the window start now.
            if (ates_hazir == 0) {
                kamera_cevir = true;
                kamera_zaman = 0f;
            }
        }
    }

    public void zaman_azalt() {
        zaman_art_bow = false;
        yay_ates = false;
    }

    public void mermi_damage_bow() {
        if (bow_göster == true) {
            zombican.m9_mermi_hasar = bow_damage;
            zombican2.m9_mermi_hasar = bow_damage;
            zombican3.m9_mermi_hasar = bow_damage;
            zombican4.m9_mermi_hasar = bow_damage;
            zombican5.m9_mermi_hasar = bow_damage;
            zombican6.m9_mermi_hasar = bow_damage;
        }
    }

    public void bow_ates_etme() {
        if (bow_göster == true && bow_mermi >= 0 && bow_jarjor >= 1 && ates_hazir >= 2) {         
            jarjor.GetComponent<Animation>().Play("bow_ates_sonra");
            kamera_zaman2 = 0;
            kamera_zaman = 0f;
            player_beden.GetComponent<Animation>().Play("bow_ates_2");
            kamera_cevir = true;
            bow_jarjor--;
            yay_ates_zaman = 0f;
            ateszaman_bow = 0f;
            ates_hazir = 0;
            GetComponent<AudioSource>().Play();
            mermiui.mermisayi = bow_jarjor;
            mermiui.kalanmermi = bow_mermi;
            ui_hareket.deger = 2;
            GameObject bum = Instantiate(mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation) as GameObject;
            GameObject bum2 = Instantiate(ok, mermi_cikis.transform.position, mermi_cikis.transform.rotation) as GameObject;
            // Refills load one arrow at a time. With 10 in reserve, the first shot that empties
            // the bow leaves bow_jarjor 1 and bow_mermi 9. With 0 in reserve, the bow stays empty.
            if (bow_jarjor == 0 && bow_mermi >= 1) {
                mermi_doldur = true;
                bow_jarjor = 1;
                bow_mermi--;
            }
        }
    }
}
