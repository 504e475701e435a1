/*
 * Charges kapi_puan points once via kapiac to open, showing a prompt while the Player is inside
 * the trigger. Until opened, Update forces terrain1 to terrain4 off and zombi_spawn4, 5 and 6 on
 * spawn_kontrol1 disabled every frame. Opening plays kapi1_anim and audio, enables terrain4 and
 * turns on spawners 4 and 5. After that, Update hides the prompt and, at texture slider 4 or
 * higher, shows terrain1 and terrain2.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapi_1_ac : MonoBehaviour {
    public bool iceride_kapi1;
    public int kapi_puan;
    public GameObject terrain1,terrain2,terrain3,terrain4;
    GameObject kapi1_yazi, kapi1_buton;
    public GameObject spawn_kontrol1, spawn_kontrol2;
    /// <summary>
    /// The static flag is shared across instances and readable elsewhere, and Start resets it to
    /// false.
    /// </summary>
    public static bool kapi_acildi;

    void Start()
    {
        kapi_acildi = false;
        kapi1_yazi = GameObject.FindGameObjectWithTag("kapi_1_yazi");
        kapi1_buton = GameObject.FindGameObjectWithTag("kapi_1");
        iceride_kapi1 = false;
        terrain1.GetComponent<Terrain>().enabled = false;
        terrain2.GetComponent<Terrain>().enabled = false;
        terrain3.GetComponent<Terrain>().enabled = false;
    }

    void Update()
    {
        // Because this runs every frame, it overrides any terrain that gui_ayarlar's Apply enables
        // until the purchase is made.
        if (kapi_acildi == false)
        {
            terrain1.GetComponent<Terrain>().enabled = false;
            terrain3.GetComponent<Terrain>().enabled = false;
            terrain2.GetComponent<Terrain>().enabled = false;
            terrain4.GetComponent<Terrain>().enabled = false;
            // After opening, this branch stops, so nothing here keeps zombi_spawn6 disabled, yet
            // kapiac enables only spawners 4 and 5.
            spawn_kontrol1.GetComponent<zombi_spawn4>().enabled = false;
            spawn_kontrol1.GetComponent<zombi_spawn5>().enabled = false;
            spawn_kontrol1.GetComponent<zombi_spawn6>().enabled = false;
           
        }
        if (kapi_acildi == true)
        {

            kapi1_yazi.GetComponent<Animation>().Stop("kapi1_buton_anim");
            kapi1_yazi.GetComponent<Text>().enabled = false;
            kapi1_buton.GetComponent<Image>().enabled = false;
        }

        // At a TexturehSliderValue2 of 4.2, terrain1 and terrain2 are forced on and terrain3 off
        // every frame. At 3.9 this does nothing and whatever Apply set remains.
        if (kapi_acildi == true&&gui_ayarlar.TexturehSliderValue2>=4)
        {
            terrain1.GetComponent<Terrain>().enabled = true;
            terrain2.GetComponent<Terrain>().enabled = true;
            terrain3.GetComponent<Terrain>().enabled = false;
        }

    }
    void OnTriggerEnter(Collider iceride)
    {
        if (iceride.gameObject.tag == "Player" && kapi_acildi == false)
        {
            kapi1_yazi.GetComponent<Animation>().Play("kapi1_buton_anim");
            kapi1_yazi.GetComponent<Text>().enabled = true;
            kapi1_buton.GetComponent<Image>().enabled = true;
            iceride_kapi1 = true;

        }
    }
    void OnTriggerExit(Collider disarida)

    {
        if (disarida.gameObject.tag == "Player")
        {
            kapi1_yazi.GetComponent<Animation>().Stop("kapi1_buton_anim");
            kapi1_yazi.GetComponent<Text>().enabled = false;
            kapi1_buton.GetComponent<Image>().enabled = false;
            iceride_kapi1 = false;
        }
    }


    public void kapiac()

    {
        // Guarded by the shared flag, so the points are deducted at most once.
        if (scoreui.gelen_puan >= kapi_puan && kapi_acildi == false)
        {

            kapi_acildi = true;
            scoreui.gelen_puan -= kapi_puan;
            gameObject.GetComponent<Animation>().Play("kapi1_anim");
            gameObject.GetComponent<AudioSource>().Play();
            terrain4.GetComponent<Terrain>().enabled = true;
            spawn_kontrol1.GetComponent<zombi_spawn4>().enabled = true;
            spawn_kontrol1.GetComponent<zombi_spawn5>().enabled = true;
            
        }
    }
}
