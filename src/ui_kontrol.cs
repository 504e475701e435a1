/*
 * Shows up to five "+1" score popups, each found by tag in Start and switched on by its static
 * flag canvas1 to canvas5. While a flag is true, Update enables that Text, calls Play on its
 * puan_+1 animation every frame and adds the frame time to its own timer. After 0.8 s it hides the
 * text, zeroes the timer and clears the flag. The five slots run independently, so several can
 * show at once.
 */
using UnityEngine;

public class ui_kontrol : MonoBehaviour {
	
	GameObject puan_ekleme_canvas1;
	GameObject puan_ekleme_canvas2;
	GameObject puan_ekleme_canvas3;
	GameObject puan_ekleme_canvas4;
	GameObject puan_ekleme_canvas5;
	public static bool canvas1;
	public static bool canvas2;
	public static bool canvas3;
	public static bool canvas4;
	public static bool canvas5;
	bool c1;
	bool c2;
	bool c3;
	bool c4;
	bool c5;
	float c1_zaman;
	float c2_zaman;
	float c3_zaman;
	float c4_zaman;
	float c5_zaman;


	// Use this for initialization
	void Start () {
		c1 = false;
		c2 = false;
		c3 = false;
		c4 = false;
		c5 = false;
		canvas1 = false;
		canvas2 = false;
		canvas3 = false;
		canvas4 = false;
		canvas5 = false;
		// Each tag needs an object in the loaded scene; otherwise the field is null and
		// GetComponent on it throws once that flag is raised.
		puan_ekleme_canvas1 = GameObject.FindGameObjectWithTag("puan_+1");
		puan_ekleme_canvas2 = GameObject.FindGameObjectWithTag("puan_+1_2");
		puan_ekleme_canvas3 = GameObject.FindGameObjectWithTag("puan_+1_3");
		puan_ekleme_canvas4 = GameObject.FindGameObjectWithTag("puan_+1_4");
		puan_ekleme_canvas5 = GameObject.FindGameObjectWithTag("puan_+1_5");
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if (canvas1){
			Debug.Log("qqqqqqqqqqqqqqqqqqqqqqqqqqqqqqq");
			puan_ekleme_canvas1.GetComponent<UnityEngine.UI.Text>().enabled = true;
			puan_ekleme_canvas1.GetComponent<Animation>().Play("puan_+1");
			c1_zaman += Time.deltaTime;
			

			// Raising the flag again while it shows does not restart the 0.8 s, since the timer
			// keeps counting; once cleared, a new raise starts a fresh popup.
			if (c1_zaman > 0.8){
				puan_ekleme_canvas1.GetComponent<UnityEngine.UI.Text>().enabled = false;
				c1_zaman = 0;
				canvas1 = false;
			}
		}
		if (canvas2){
			puan_ekleme_canvas2.GetComponent<UnityEngine.UI.Text>().enabled = true;
			puan_ekleme_canvas2.GetComponent<Animation>().Play("puan_+1");
			c2_zaman += Time.deltaTime;
			
			
			if (c2_zaman > 0.8){
				puan_ekleme_canvas2.GetComponent<UnityEngine.UI.Text>().enabled = false;
				c2_zaman= 0;
				canvas2 = false;
			}
		}
		if (canvas3){
			puan_ekleme_canvas3.GetComponent<UnityEngine.UI.Text>().enabled = true;
			puan_ekleme_canvas3.GetComponent<Animation>().Play("puan_+1");
			c3_zaman += Time.deltaTime;
			
			
			if (c3_zaman > 0.8){
				puan_ekleme_canvas3.GetComponent<UnityEngine.UI.Text>().enabled = false;
				c3_zaman= 0;
				canvas3 = false;
			}
		}
		if (canvas4){
			puan_ekleme_canvas4.GetComponent<UnityEngine.UI.Text>().enabled = true;
			puan_ekleme_canvas4.GetComponent<Animation>().Play("puan_+1");
			c4_zaman += Time.deltaTime;
			
			
			if (c4_zaman > 0.8){
				puan_ekleme_canvas4.GetComponent<UnityEngine.UI.Text>().enabled = false;
				c4_zaman= 0;
				canvas4 = false;
			}
		}
		if (canvas5){
			puan_ekleme_canvas5.GetComponent<UnityEngine.UI.Text>().enabled = true;
			puan_ekleme_canvas5.GetComponent<Animation>().Play("puan_+1");
			c5_zaman += Time.deltaTime;
			
			
			if (c5_zaman > 0.8){
				puan_ekleme_canvas5.GetComponent<UnityEngine.UI.Text>().enabled = false;
				c5_zaman= 0;
				canvas5 = false;
			}
		}
	}
}
