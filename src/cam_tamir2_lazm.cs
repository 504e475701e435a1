/*
 * Does the same trigger tracking as cam_tamir1_lazm, but for cam2 tags and in this class's own
 * static flags. Start resets all three to false.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class cam_tamir2_lazm : MonoBehaviour {
    /// <summary>
    /// These flags are static, so every instance of this script writes the same ones. An exit seen
    /// by one object clears a flag that another object set.
    /// </summary>
    public static Boolean sol_iceride;
    public static Boolean sag_iceride;
    public static Boolean orta_iceride;
    void Start() {
        sol_iceride = false;
        sag_iceride = false;
        orta_iceride = false;
    }
	void Update () {
	
	}

    void OnTriggerEnter(Collider iceride)
    {
        // Enter maps orta2 to sol and orta1 to orta, as Exit does (and as cam_tamir1_lazm).
        if (iceride.gameObject.tag == "cam2_orta2") {
            sol_iceride = true;
        }
        if (iceride.gameObject.tag == "cam2_orta3") {
            sag_iceride = true;
        }
        if (iceride.gameObject.tag == "cam2_orta1") {
            orta_iceride = true;
        }
    }

    void OnTriggerExit(Collider disarida)
    {
        if (disarida.gameObject.tag == "cam2_orta2") {
            sol_iceride = false;
        }
        if (disarida.gameObject.tag == "cam2_orta3") {
            sag_iceride = false;
        }
        if (disarida.gameObject.tag == "cam2_orta1") {
            orta_iceride = false;
        }
    }

}
