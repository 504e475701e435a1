/*
 * Repairs three Rigidbody parts, sol, sag and orta; a part needs repair while its useGravity is
 * on. A repair turns gravity off, snaps the part to its target transform, plays its animation,
 * freezes its position and plays this object's sound. Trigger events track whether the Player and
 * any zombi-tagged object are inside. While the player is inside, Update shows a prompt if any
 * part needs repair. camlari_tamir_et, called by other code, fixes one part per call for 5 points,
 * and the static kutu_Cam_tamir makes the next Update fix all three without points.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class camtamir1 : MonoBehaviour {
    public Transform sol_ana_nesne;
    public Transform sol_hedef_nesne;
    public Transform sag_ana_nesne;
    public Transform sag_hedef_nesne;
    public Transform orta_ana_nesne;
    public Transform orta_hedef_nesne;
    public float hiz;
    private GameObject zombi_bedenn;
    public Boolean zombi_iceride;
    public Boolean player_iceride;
    /// <summary>
    /// Set by other code. Update then repairs all three parts in one frame, in the order orta, sag,
    /// sol, awards no points and clears the flag.
    /// </summary>
    public static bool kutu_Cam_tamir;
    private float zamanaralik;
    private GameObject cam2_Yazi;
    private GameObject cam2_buton;
    private GameObject puan_yazma_ui;
    /// <summary>
    /// How long the +5 label has been showing. It is 0 whenever no label is up, and
    /// camlari_tamir_et uses that 0 as its gate, which keeps scored repairs at least 0.7 s apart.
    /// </summary>
    private float ui_zaman;
    private Boolean ui_goster;
    void Start() {
        puan_yazma_ui = GameObject.FindGameObjectWithTag("puan_+5_cam2");
        ui_goster = false;
        ui_zaman = 0;
        cam2_Yazi = GameObject.FindGameObjectWithTag("cam1_yazi");
        cam2_buton = GameObject.FindGameObjectWithTag("cam1_buton");
        zombi_bedenn = GameObject.FindGameObjectWithTag("zombi");
        zombi_iceride = false;
        player_iceride = false;
    }

	void Update () {
        if (kutu_Cam_tamir == true) {
            ortataraf();
            sagtaraf();
            soltaraf();
            zamanaralik = 0f;
            kutu_Cam_tamir = false;
        }
        if (ui_goster == true) {
            ui_zaman += Time.deltaTime;
            if (ui_zaman > 0.7f) {
                puan_yazma_ui.GetComponent<Text>().enabled = false;
                ui_zaman = 0;
                ui_goster = false;
            }
        }
        if (player_iceride == true) {
            yazi_rpr_ac();
        }
        if (player_iceride == false) {
            yazi_rpr_kapa();
        }
	}

    void OnTriggerEnter(Collider iceride) {
        // One flag covers all three zombie tags and keeps no count, so it reflects the latest
        // enter or exit of any of them.
        if (iceride.gameObject.tag == "zombi" || iceride.gameObject.tag == "zombi2" || iceride.gameObject.tag == "zombi3") {
            zombi_iceride = true;
        }
        if (iceride.gameObject.tag == "Player") {
            player_iceride = true;
        }
    }

    void OnTriggerExit(Collider disarida) {
        if (disarida.gameObject.tag == "zombi" || disarida.gameObject.tag == "zombi2" || disarida.gameObject.tag == "zombi3") {
            zombi_iceride = false;
        }
        if (disarida.gameObject.tag == "Player") {
            player_iceride = false;
        }
    }

    /// <summary>
    /// Turning gravity off is what the prompt and camlari_tamir_et read as repaired. The position
    /// freeze then keeps physics from moving the snapped part.
    /// </summary>
    void soltaraf() {
        sol_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
        sol_ana_nesne.position = sol_hedef_nesne.position;
        sol_ana_nesne.transform.rotation = sol_hedef_nesne.transform.rotation;
        sol_ana_nesne.GetComponent<Animation>().Play("pencere1_sol1");
        sol_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
        GetComponent<AudioSource>().Play();
    }
   
    /// <summary>
    /// Same steps as soltaraf for the right part, with its own animation name.
    /// </summary>
    void sagtaraf() {
        sag_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
        sag_ana_nesne.position = sag_hedef_nesne.position;
        sag_ana_nesne.transform.rotation = sag_hedef_nesne.transform.rotation;
        sag_ana_nesne.GetComponent<Animation>().Play("pencere1_sag1");
        sag_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
        GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Also clears all constraints first. The final mask freezes position only, so rotation stays
    /// free, as it does for the side parts.
    /// </summary>
    void ortataraf() {
        orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        orta_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
        orta_ana_nesne.position = orta_hedef_nesne.position;
        orta_ana_nesne.transform.rotation = orta_hedef_nesne.transform.rotation;
        orta_ana_nesne.GetComponent<Animation>().Play("pencere1_orta3");
        orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
        GetComponent<AudioSource>().Play();
    }
    void yazi_rpr_ac() {
        // Runs every frame the player is inside, so the prompt turns on as soon as any part has
        // gravity and turns off once none do.
        if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity || sol_ana_nesne.GetComponent<Rigidbody>().useGravity || orta_ana_nesne.GetComponent<Rigidbody>().useGravity) { 
            cam2_buton.GetComponent<Image>().enabled = true;
            cam2_Yazi.GetComponent<Text>().enabled = true;
            cam2_Yazi.GetComponent<Animation>().Play("cam2_yazi_anim");
            cam2_buton.GetComponent<Animation>().Play("cam_tamir2_anim");
        }
        if (!sag_ana_nesne.GetComponent<Rigidbody>().useGravity && !sol_ana_nesne.GetComponent<Rigidbody>().useGravity && !orta_ana_nesne.GetComponent<Rigidbody>().useGravity) { 
            cam2_buton.GetComponent<Image>().enabled = false;
            cam2_Yazi.GetComponent<Text>().enabled = false;
            cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
            cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");
        }
    }

    void yazi_rpr_kapa()
    {
        cam2_buton.GetComponent<Image>().enabled = false; 
        cam2_Yazi.GetComponent<Text>().enabled = false;
        cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
        cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");
    }

    /// <summary>
    /// One call repairs at most one part, and only while the player is inside and no zombie is
    /// flagged.
    /// </summary>
    public void camlari_tamir_et() {
        if (player_iceride == true && zombi_iceride == false) {
            zamanaralik += Time.deltaTime;
            // The branches fix the sides before the middle, since orta is repaired only once sag
            // and sol are both off gravity. With all three needing repair, successive calls fix
            // sol, then sag, then orta, for 15 points.
            if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity ==
                true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity ==
                false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity ==
                false && ui_zaman == 0) {
                // Each repair adds 5 to scoreui.gelen_puan and shows the label, which Update hides
                // 0.7 s later.
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                ortataraf();
            }
            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0) {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                soltaraf();
            }
            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == false && ui_zaman == 0) {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                sagtaraf();
            }
            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0) {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                sagtaraf();
            }
            else if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0) {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                soltaraf();
                zamanaralik = 0;
            }
            return;
        }
    }
}
