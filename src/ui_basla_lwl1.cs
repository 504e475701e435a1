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

		// The fill grows by 0.6 a second (0.01 a frame at 60 fps), so it is full after about 1.7 s,
		// before the scene switches at 3 s; fillAmount is clamped to 1.
		zaman_doldur.GetComponent<Image> ().fillAmount += 0.6f * Time.deltaTime;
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
