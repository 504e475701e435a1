using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Timed loading screen: it fills a bar and switches scenes after three seconds.
/// </summary>
public class ui_basla_lwl1 : MonoBehaviour
{
	float zaman;
	GameObject zaman_doldur;
	public GameObject yazii;


	void Start ()
	{
		zaman_doldur = GameObject.FindGameObjectWithTag("panel_");
		yazii = GameObject.FindGameObjectWithTag("text__");
		
	}
	private void Update()
	{

		zaman += Time.deltaTime;

		// The fill grows by 0.01 per frame rather than per second, so it reaches full after 100
		// frames whatever the frame rate; fillAmount is clamped to 1.
		zaman_doldur.GetComponent<Image> ().fillAmount += 0.01f;
		Debug.Log(zaman);
		yazii.GetComponent<Text> ().color = Color.black;
		
		// This stays true on every later frame, so LoadLevel can be called again until the scene
		// actually changes.
		if (zaman>3f){
			Application.LoadLevel("sahne20_build_input");
			
		}

		
	}
	
	public void OyunuBaslat()
	{
		Application.LoadLevel("sahne16_build_input");
		Debug.Log("caliss oc");
	}
}
