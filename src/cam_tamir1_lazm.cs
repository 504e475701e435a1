/*
 * Keeps three static flags, shared by every instance, that say whether a collider tagged
 * cam1_orta2, cam1_orta3 or cam1_orta1 is inside this trigger. Entering sets a flag and exiting
 * clears it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class cam_tamir1_lazm : MonoBehaviour {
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
        // Tags and flags do not match by name: orta2 sets sol, orta3 sets sag and orta1 sets orta.
        if (iceride.gameObject.tag == "cam1_orta2") {
            sol_iceride = true;
        }
        if (iceride.gameObject.tag == "cam1_orta3") {
            sag_iceride = true;
        }
        if (iceride.gameObject.tag == "cam1_orta1") {
            orta_iceride = true;
        }
    }

    void OnTriggerExit(Collider disarida)
    {
        if (disarida.gameObject.tag == "cam1_orta2") {
            sol_iceride = false;
        }
        if (disarida.gameObject.tag == "cam1_orta3") {
            sag_iceride = false;
        }
        if (disarida.gameObject.tag == "cam1_orta1") {
            orta_iceride = false;
        }
    }

}
