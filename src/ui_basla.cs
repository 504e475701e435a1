/*
 * Draws an immediate-mode main menu with screens picked by the flags menu, ayarlar, hakkinda and
 * grafik_ayarlar. OnGUI checks the buttons in order, so a click flips the flags and the later
 * blocks draw the new screen in the same pass. A shared box shows the title yazi at cerceve1 by
 * cerceve2, which each screen sets. The graphics screen writes sliders and the anti-aliasing
 * choice into static fields that this class only stores.
 */
using UnityEngine;

public class ui_basla : MonoBehaviour
{
    public GUIStyle yazilar;
	public GUIStyle yazilar2;
    public bool menu;
    public bool ayarlar;
	public bool grafik_ayarlar;
	public bool hakkinda;
	/// <summary>
	/// The three sliders range from 0 to 6; Start sets them to 0.6, 1 and 2.
	/// </summary>
	static public float TexturehSliderValue = 0;
	static public float shadowhSliderValue;
	static public float meshTexturehSliderValue;
	public static int antialazing;

	int cerceve1;
	int cerceve2;
	int x = 1;
	string yazi = "Loader Menu";
	
	

	 

	void Start () {
		TexturehSliderValue =  0.6f ;
		shadowhSliderValue =  1f ;
		meshTexturehSliderValue =  2f ;
		antialazing = 0;
		ayarlar = false;
        menu = true;
		grafik_ayarlar = false;
		 hakkinda = false;
		cerceve1 = 160;
		cerceve2 = 200;
		// Forces quality level 1 and a 1334 by 750 fullscreen resolution each time the menu
		// starts.
		QualitySettings.SetQualityLevel(1);
		Screen.SetResolution(1334,750,true);
				
			
        
	}
	
	
	void Update () {
        // While the main screen shows, this resets the title and box to 220 by 900 every frame,
        // replacing whatever a Back button set.
        if (menu)
        {
            yazi = "Loader Menu";
			cerceve1 = 220;
			cerceve2 = 900;
        }
		Debug.Log(antialazing);

	}

	public void OyunuBaslat()
	{
		Application.LoadLevel("loading_ekran");
		Debug.Log("caliss oc");
	}

	void OnGUI()
	{

		GUI.Box(new Rect(70, 500, cerceve1, cerceve2),yazi,yazilar2);
		if(menu && GUI.Button(new Rect(110,550,80,30), "Start Game",yazilar))
		{
			// Loads by build index 1, while OyunuBaslat loads the scene named loading_ekran.
			Application.LoadLevel(1);
		}
		if(menu && GUI.Button(new Rect(400,550,80,30),"Options",yazilar))
		{
			yazi = "Options";
			cerceve1 = 150;
			cerceve2 = 100;
			menu = false;
			ayarlar = true;
		}
		if(menu && GUI.Button(new Rect(640,550,80,30),"About",yazilar))
		{
			yazi = "About";
			menu = false;
			ayarlar = false;
			// About leaves the box size to the hakkinda block below, which sets 110 by 140 on each
			// pass.
			hakkinda = true;
		}
		if(menu && GUI.Button(new Rect(880,550,80,30),"EXIT",yazilar))
		{
			Application.Quit();
		}

		if (hakkinda)
		{
			cerceve1 = 110;
			cerceve2 = 140;
			GUI.Label(new Rect((Screen.width/2) - 144 + 110,(Screen.height/2) +29,90,30),"gamestudio.example",yazilar);
			GUI.Label(new Rect((Screen.width/2) - 133 + 110,(Screen.height/2) +45,90,50),"-------------",yazilar);
			GUI.Label(new Rect((Screen.width/2) - 125 + 110,(Screen.height/2) +66,90,30),"BETA",yazilar);
				
				

		}

		if (hakkinda && GUI.Button(new Rect((Screen.width/2) - 144 + 110,(Screen.height/2) +106,80,30),"Back"))
		{
			hakkinda = false;
			menu = true;
		}

         // The title set here is replaced by Update on the next frame, since menu is true again.
         if (ayarlar&&GUI.Button(new Rect((Screen.width/2) - 125 + 110,(Screen.height/2) + 60,80,30),"Back"))
         {
            yazi = "Options";
            menu = true;
            ayarlar = false;
         }
		if (ayarlar && GUI.Button(new Rect((Screen.width/2) - 150 + 120,(Screen.height/2) + 20,110,30),"Graphic Settings"))
         {
            yazi = "GrapHic Settings";
			cerceve1 = 190;
			 cerceve2 = 220;
			ayarlar = false;
			grafik_ayarlar = true;
         }
		// Sets the box to 200 by 230 on each pass, replacing the 190 by 220 set by the button
		// above.
		if (grafik_ayarlar)
		{
				GUI.Label(new Rect((Screen.width/2) - 144 + 110,(Screen.height/2) +19,90,30),"Texture Quality");
				GUI.Label(new Rect((Screen.width/2) - 139 + 110,(Screen.height/2) +63,90,30),"Low");
				GUI.Label(new Rect((Screen.width/2) - 9 + 110,(Screen.height/2) +63,90,30),"Ultra");
				TexturehSliderValue = GUI.HorizontalSlider(new Rect((Screen.width/2) - 150 + 120,(Screen.height/2) +50, 150, 40), TexturehSliderValue, 0.0F, 6.0F);

				
				GUI.Label(new Rect((Screen.width/2) - 143 + 110,(Screen.height/2) +90,90,30),"Anti Aliasing");
				GUI.Label(new Rect((Screen.width/2) - 144 + 110,(Screen.height/2) -20,125,30),"Mesh Detail");
				meshTexturehSliderValue = GUI.HorizontalSlider(new Rect((Screen.width/2) - 150 + 120,(Screen.height/2) , 150, 25), meshTexturehSliderValue, 0.0F, 6.0F);
				
				GUI.Label(new Rect((Screen.width/2) - 144 + 110,(Screen.height/2) +140,140,30),"Shadow Quality");
				shadowhSliderValue = GUI.HorizontalSlider(new Rect((Screen.width/2) - 150 + 120,(Screen.height/2) + 165, 150, 20), shadowhSliderValue, 0.0F, 6.0F);
				cerceve1 = 200;
				cerceve2 = 230;

		}
		if (grafik_ayarlar && GUI.Button(new Rect((Screen.width/2) - 150 + 110,(Screen.height/2) +195,55,25),"Back"))
		{
			grafik_ayarlar = false;
			menu = true;
		}
		// The four buttons store 0, 2, 4 or 8 in antialazing, which Update logs each frame.
		if (grafik_ayarlar && GUI.Button(new Rect((Screen.width/2) - 150 + 110,(Screen.height/2) +115,55,25),"Disable"))
		{

			antialazing = 0;
		}
		if (grafik_ayarlar && GUI.Button(new Rect((Screen.width/2) - 93 + 110,(Screen.height/2) +115,40,25),"2x"))
		{
			antialazing = 2;
		}
		if (grafik_ayarlar && GUI.Button(new Rect((Screen.width/2) - 51 + 110,(Screen.height/2) +115,40,25),"4x"))
		{
			antialazing = 4;
		}
		if (grafik_ayarlar && GUI.Button(new Rect((Screen.width/2) - 10 + 110,(Screen.height/2) +115,40,25),"8x"))
		{
			antialazing = 8;
		}


	}
}
