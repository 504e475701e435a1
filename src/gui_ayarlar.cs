/*
 * Runs the on-screen pause and settings menus with IMGUI, using Time.timeScale 0 as the paused
 * state; Update disables the player's FirstPersonController while paused. Two corner buttons
 * toggle pause, one opening the settings panel and the other the pause panel. Moving the settings
 * sliders only writes the static fields; Apply then pushes sensitivity, terrain visibility,
 * quality level and anti-aliasing to the game and unpauses. The static slider values are shared:
 * Start seeds them from ui_basla, and kapi_1_ac reads TexturehSliderValue2.
 */
using UnityEngine;

//bu script pausemenuven settings butonlarının kod yazılımlarını içeriyor

public class gui_ayarlar : MonoBehaviour
{
    /// <summary>
    /// Apply enables more of these seven terrains as the mesh slider rises.
    /// </summary>
    public GameObject terrain1, terrain2, terrain3, terrain4, terrain5, terrain6, terrain7;
    public static float meshTexturehSliderValue, shadowhSliderValue, sensivitySliderValue;
    public GUIStyle customButton, yazilar;
    /// <summary>
    /// Set by EXIT, cikis swaps EXIT and RESUME for the Yes and No confirmation buttons.
    /// </summary>
    private bool cikis;
    private bool pause_menu;
    private bool ayarlar_menu;
    public static int lwl;
    public static float TexturehSliderValue2=0;
    public static bool resett;
    [SerializeField]
    private Texture buttonTexture, ayarlarbuttonTexture;
    /// <summary>
    /// Holds the last sample count picked with the 0, 2x, 4x or 8x buttons; it reaches
    /// QualitySettings only on Apply.
    /// </summary>
    public static int antialazing;
    public GameObject playerr1;

    // Use this for initialization
    void Start()
    { 
        // Copying ui_basla's values here makes the sliders open at those positions.
        TexturehSliderValue2 = ui_basla.TexturehSliderValue;
        shadowhSliderValue = 1f;
        meshTexturehSliderValue = ui_basla.meshTexturehSliderValue;
        resett = false;
        ayarlar_menu = false;
        pause_menu = false;
        sensivitySliderValue = 0.18f;
        // Slider-to-quality mapping: below 1 gives level 1, [1, 2.5) gives 3, [2.5, 3.5) gives 4,
        // [3.5, 4.5) gives 5 and [4.5, 6.3) gives 6, so 3.0 selects level 4. Level 2 is never
        // chosen, and a value of 6.3 or more matches no branch and leaves the current level.
        if(TexturehSliderValue2 < 1)
        {
            QualitySettings.SetQualityLevel(1);
        }
        if (TexturehSliderValue2 < 2.5f && TexturehSliderValue2>=1)
        {
            QualitySettings.SetQualityLevel(3);
        }
        if (TexturehSliderValue2 < 3.5f && TexturehSliderValue2 >= 2.5f)
        {
            QualitySettings.SetQualityLevel(4);
        }
        if (TexturehSliderValue2 < 4.5f && TexturehSliderValue2 >= 3.5f)
        {
            Debug.Log("4. kalite");
            QualitySettings.SetQualityLevel(5);
        }
        if (TexturehSliderValue2 < 6.3f && TexturehSliderValue2 >= 4.5f)
        {
            Debug.Log("max kalite");
            QualitySettings.SetQualityLevel(6);
        }
        
    }

    void Update()
    {
        // Exact comparisons; OnGUI only ever sets timeScale to 0 or 1, and any other value would
        // leave the controller untouched.
        if(Time.timeScale == 0)
        playerr1.GetComponent<FirstPersonController>().enabled = false;
        if (Time.timeScale == 1)
            playerr1.GetComponent<FirstPersonController>().enabled = true;
        
    }

 void OnGUI()
    {
        
        // The settings button sits 110 px from the right edge. If the game is already paused, for
        // example from the pause button, pressing it unpauses and closes both panels instead of
        // opening settings.
        if (GUI.Button(new Rect(Screen.width - 110, 15, 45, 45), new GUIContent(string.Empty, ayarlarbuttonTexture)))
        {
            if (Time.timeScale == 1)
            {
                Time.timeScale = 0;
                ayarlar_menu = true;
            }

            else
            {
                Time.timeScale = 1;
                ayarlar_menu = false;
                pause_menu = false;
            }
                
        }

        

        // Sliders here write straight into the static fields every GUI pass, but nothing takes
        // effect until Apply.
        if (ayarlar_menu)
        {
            
            GUI.Label(new Rect(Screen.width / 2-144+110, Screen.height/2-90, 90, 30), "Sensitivity", yazilar);

            // Sensitivity ranges from 0 to 0.4; Start sets 0.18.
            sensivitySliderValue = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 160 + 120, Screen.height/2-50, 150, 20), sensivitySliderValue, 0.0f, 0.4f);

            //Texture Quality
            GUI.Label(new Rect(Screen.width / 2 - 144 + 110, Screen.height/2+19, 90, 30), "Texture Quality");
            GUI.Label(new Rect(Screen.width / 2 - 139 + 110, Screen.height / 2 + 63, 90, 30), "Low");
            GUI.Label(new Rect(Screen.width / 2 - 9 + 110, Screen.height / 2 + 63, 90, 30), "Ultra");


            // Range 0 to 6, so every value the slider produces falls into one of the quality
            // branches used in Start and Apply.
            TexturehSliderValue2 = GUI.HorizontalSlider(new Rect(Screen.width/2-150+120, Screen.height/2+50, 150, 20), TexturehSliderValue2, 0.0f, 6);

            //Mesh Quality
            GUI.Label(new Rect(Screen.width / 2 - 144 + 110, Screen.height/2-20, 90, 30), "Mesh Detail");
            meshTexturehSliderValue = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 150 + 120, Screen.height/2, 150, 20), meshTexturehSliderValue, 0.0f, 6);

            //Anti Aliasing
            GUI.Label(new Rect(Screen.width / 2 - 143 + 110, Screen.height/2+90, 90, 30), "Anti Aliasing");

            //Shadow Quality
            GUI.Label(new Rect(Screen.width / 2 - 144 + 110, Screen.height/2+140, 140, 30), "Shadow Quality");
            shadowhSliderValue = GUI.HorizontalSlider(new Rect(Screen.width/2-150+120, Screen.height/2+165, 150, 20), shadowhSliderValue, 0.0f, 6);



            // These buttons only store the count in antialazing; the setting is not applied until
            // Apply.
            if (GUI.Button(new Rect(Screen.width / 2 - 150+110, Screen.height/2+115, 55, 25), "Disable"))
            {
                antialazing = 0;
            }

            if (GUI.Button(new Rect(Screen.width / 2 - 93+110, Screen.height/2+115, 40, 25), "2x"))
            {
                antialazing = 2;
            }

            if (GUI.Button(new Rect(Screen.width / 2 - 51+110, Screen.height/2+115, 40, 25), "4x"))
            {
                antialazing = 4;
            }

            if (GUI.Button(new Rect(Screen.width / 2 - 10+110, Screen.height/2+115, 40, 25), "8x"))
            {
                antialazing = 8;
            }

        }

        if (ayarlar_menu)
        {
            // Back unpauses without applying, but the moved slider values stay in the static
            // fields and are used by the next Apply.
            if (GUI.Button(new Rect(Screen.width / 2-130, Screen.height / 2 + 75, 80, 30), "Back"))
            {
                ayarlar_menu = false;
                Time.timeScale = 1;
            }



            // The ayarlar_menu check is repeated because Back, earlier in the same pass, may have
            // just cleared it, so Apply is not drawn after Back.
            if (ayarlar_menu && GUI.Button(new Rect(Screen.width / 2 - 130, Screen.height/2-20, 80, 30), "Apply"))
            {
                // The static on FirstPersonController receives the new value.
                FirstPersonController.sensivity_rotate = sensivitySliderValue;
                Debug.Log(sensivitySliderValue);

                // Mesh mapping: below 1 turns all seven terrains off, [1, 2.5) keeps only terrain1
                // and terrain3, [2.5, 4.5) enables terrain1 to terrain5, and [4.5, 6.3) enables
                // all. A value of 3.2 therefore leaves terrain6 and terrain7 off.
                if (meshTexturehSliderValue < 1)
                {
                    terrain1.GetComponent<Terrain>().enabled = false;
                    terrain2.GetComponent<Terrain>().enabled = false;
                    terrain3.GetComponent<Terrain>().enabled = false;
                    terrain4.GetComponent<Terrain>().enabled = false;
                    terrain5.GetComponent<Terrain>().enabled = false;
                    terrain6.GetComponent<Terrain>().enabled = false;
                    terrain7.GetComponent<Terrain>().enabled = false;
                }

                if (meshTexturehSliderValue < 2.5f && meshTexturehSliderValue >= 1)
                {
                    terrain7.GetComponent<Terrain>().enabled = false;
                    terrain6.GetComponent<Terrain>().enabled = false;
                    terrain5.GetComponent<Terrain>().enabled = false;
                    terrain4.GetComponent<Terrain>().enabled = false;
                    terrain2.GetComponent<Terrain>().enabled = false;

                    terrain1.GetComponent<Terrain>().enabled = true;
                    terrain3.GetComponent<Terrain>().enabled = true;
                }
                if (meshTexturehSliderValue < 4.5f && meshTexturehSliderValue >= 2.5f)
                {
                    terrain1.GetComponent<Terrain>().enabled = true;
                    terrain2.GetComponent<Terrain>().enabled = true;

                    terrain3.GetComponent<Terrain>().enabled = true;
                    terrain4.GetComponent<Terrain>().enabled = true;
                    terrain5.GetComponent<Terrain>().enabled = true;

                    terrain7.GetComponent<Terrain>().enabled = false;
                    terrain6.GetComponent<Terrain>().enabled = false;
                }
                if (meshTexturehSliderValue < 6.3f && meshTexturehSliderValue >= 4.5f)
                {
                    terrain1.GetComponent<Terrain>().enabled = true;
                    terrain2.GetComponent<Terrain>().enabled = true;
                    terrain3.GetComponent<Terrain>().enabled = true;
                    terrain4.GetComponent<Terrain>().enabled = true;
                    terrain5.GetComponent<Terrain>().enabled = true;
                    terrain6.GetComponent<Terrain>().enabled = true;
                    terrain7.GetComponent<Terrain>().enabled = true;
                }


                // Same thresholds as Start, so a given slider value always selects the same level.
                if (TexturehSliderValue2 < 1)
                {
                    QualitySettings.SetQualityLevel(1);
                }
                if (TexturehSliderValue2 < 2.5f && TexturehSliderValue2 >= 1)
                {
                    QualitySettings.SetQualityLevel(3);
                }
                if (TexturehSliderValue2 < 3.5f && TexturehSliderValue2 >= 2.5f)
                {
                    QualitySettings.SetQualityLevel(4);
                }
                if (TexturehSliderValue2 < 4.5f && TexturehSliderValue2 >= 3.5f)
                {
                    Debug.Log("4. kalite");
                    QualitySettings.SetQualityLevel(5);
                }
                if (TexturehSliderValue2 < 6.3f && TexturehSliderValue2 >= 4.5f)
                {
                    Debug.Log("max kalite");
                    QualitySettings.SetQualityLevel(6);
                }
                Debug.Log(QualitySettings.GetQualityLevel());

                // Set after SetQualityLevel because switching levels loads that level's own
                // anti-aliasing value, which would otherwise override the chosen one.
                QualitySettings.antiAliasing = antialazing;

                 // Apply closes the panel and resumes the game in one step.
                 ayarlar_menu = false;
                Time.timeScale = 1;
             
            }

        }

        // The pause button sits 60 px from the right edge and uses the same toggle logic as the
        // settings button, but it opens pause_menu.
        if (GUI.Button(new Rect(Screen.width-60, 15, 45, 45), new GUIContent(string.Empty, buttonTexture)))
        {
            if(Time.timeScale==1)
            {
                Time.timeScale = 0;
                pause_menu = true;
            }

            else
            {
                Time.timeScale = 1;
                pause_menu = false;
                ayarlar_menu = false;
            }
            
        }
        
        // Both conditions are needed: pausing from the settings button sets timeScale to 0 without
        // pause_menu, so this panel stays hidden.
        if (Time.timeScale == 0&&pause_menu)
        {
            GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 100, 130), "Game Paused", customButton);
            
            if (!cikis && GUI.Button(new Rect(Screen.width/2, Screen.height / 2+80, 80, 30), "EXIT"))
            {
                cikis = true;  
            }
            
            
            if (!cikis && GUI.Button(new Rect(Screen.width / 2, Screen.height / 2 + 40, 80, 30), "RESUME"))
            {
                Time.timeScale = 1;
                pause_menu = false;

            }


            if (cikis && GUI.Button(new Rect(Screen.width / 2-80, Screen.height/2+80, 80, 30), "Yes"))
            {
                Application.Quit(); 

            }

            // No clears the confirmation and also resumes the game, rather than returning to the
            // pause panel.
            if (cikis && GUI.Button(new Rect(Screen.width / 2+30, Screen.height/2+80, 80, 30), "No"))
            {
                cikis = false;
                Time.timeScale = 1;
                pause_menu = false;

            }
        }


    }
}
