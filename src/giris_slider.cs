using UnityEngine;

/// <summary>
/// Draws a fixed text box through the immediate-mode GUI.
/// </summary>
public class giris_slider : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI(){
		
		// Size and position scale with the screen, one seventh and one twelfth in from the corner,
		// one fifth wide and tall.
		GUI.Box(new Rect(Screen.width/7,Screen.height/12,Screen.width/5,Screen.height/5),"MessageDisplayOnAbout");

		
	}
}
