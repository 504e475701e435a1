/*
 * Plays a short animation on four UI parts when the static deger is set. A value of 1 plays the
 * clips ending in 2 for just over 0.07 s, and 2 plays the others for 0.04 s. Play is called every
 * frame until the timer resets deger to 0. su_tabanca_ates sets 1 on each shot.
 */
using UnityEngine;

public class ui_hareket : MonoBehaviour {

	public GameObject ui_alt;
	public GameObject ui_top;
	public GameObject ui_sag;
	public GameObject ui_sol;

	public static bool basla;
	public static int deger;
	float zaman;
	
	
	void Start () {
		basla = false;
		deger = 0;
		zaman = 0;


	}
	
	// Update is called once per frame
	void Update () {
		if (deger == 1) {
			Debug.Log("aswqe12312312423rwdfwe");
			zaman += Time.deltaTime;
			ui_alt.GetComponent<Animation>().Play("ui_alt2");
			ui_top.GetComponent<Animation>().Play("ui_top2");
			ui_sag.GetComponent<Animation>().Play("ui_sag2");
			ui_sol.GetComponent<Animation>().Play("ui_sol2");
			
			if (zaman > 0.07){
				
				zaman = 0;
				deger = 0;
			}
		}
		if (deger == 2) {
			zaman += Time.deltaTime;
			ui_alt.GetComponent<Animation>().Play("ui_alt");
			ui_top.GetComponent<Animation>().Play("ui_top");
			ui_sag.GetComponent<Animation>().Play("ui_sag");
			ui_sol.GetComponent<Animation>().Play("ui_sol");
			
			if (zaman > 0.04){
				
				zaman = 0;
				deger = 0;
			}
		}
	}
}
