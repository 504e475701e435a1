/*
 * Drives the ray gun. Each Update pushes its damage into the zombie classes' static fields, plays
 * the hold animation, runs the reload and recoil timers, copies ammo counts to mermiui and
 * advances the fire cooldown, then calls raygun_ates_etme. A shot spends one round from the
 * magazine raygun_jarjor, spawns two prefabs at mermi_cikis and starts recoil. An empty magazine
 * takes ten rounds from the static reserve raygun_mermi.
 */
using UnityEngine;

public class raygun_ates : MonoBehaviour {

    public GameObject mermi;
    public GameObject raygun_mermii;
    public GameObject mermi_cikis;


    public static int raygun_mermi;
    public int raygun_jarjor;
    public float ates_zaman_ara_raygun;
    public static float ateszaman_raygun;
    public float ates_ara;
    GameObject player_beden;


    public static int raygun_damage;
    public int raygun_damagee;

    public static bool mermi_doldur;
    private float jarjor_zaman;

    public bool zaman_art_raygun;


    public static bool kamera_cevir;
    private float kamera_zaman;
    public static float kamera_sekme;
    public float kamera_sekme2;


    public GameObject jarjor;

    public static bool raygun_göster;

    public GameObject atessonramermi;
    public GameObject atessnracikacakyer;
    float mermi_ates_yercekimi;

    public GameObject reloader;
    public bool atraccc;

    float efect_kapa;
    bool efec_lazim;


    public ParticleSystem atesefect2;

    public GameObject raygun_nesne;

    public bool ayracccc;

    public GameObject elde_tut_efeck;
    bool raygun_tut_anim;
    float raygun_tutma_zaman;

    // Use this for initialization
    void Start () {
        efec_lazim = false;
        efect_kapa = 0f;
            




        atesefect2.Stop();


        raygun_göster = false;
        raygun_damage = raygun_damagee;
        raygun_tut_anim = false;

        kamera_cevir = false;
        zaman_art_raygun = false;
        mermi_doldur = false;
        player_beden = GameObject.FindGameObjectWithTag("oyuncu");

        ateszaman_raygun = 0f;
        atesefect2.GetComponent<ParticleSystem>().loop = false;

        FirstPersonController.lazim3 = 0f;

        elde_tut_efeck.GetComponent<ParticleSystem>().loop = false;

        // The reserve is static, so all instances share it, and each Start sets it back to 40.
        raygun_mermi = 40;
        
    }
	
	// Update is called once per frame
	void Update () {
        mermi_damage_raygun();


        // For 0.8 seconds after the mesh is seen, the hold animations replay each frame and the
        // cooldown is reset. As a result, the fire test later in this Update sees at most one
        // frame's time.
        if (raygun_tut_anim == true)
        {
            raygun_tutma_zaman += Time.deltaTime;

            if (raygun_tutma_zaman < 0.8f)
            {
                GetComponent<Animation>().Play("raygun_12");
                ateszaman_raygun = 0f;
                player_beden.GetComponent<Animation>().Play("raygun_bakma");
            }
                
        }

        // raygun_tut_anim is updated after the block above, so the hold animation starts one frame
        // after the mesh appears. Hiding the mesh resets the timer, so the next equip replays it.
        if (raygun_nesne.GetComponent<MeshRenderer>().enabled == true)
        {
            raygun_tut_anim = true;
        }
        if (raygun_nesne.GetComponent<MeshRenderer>().enabled == false)
        {
            raygun_tut_anim = false;
            raygun_tutma_zaman = 0f;
        }




        // While reloading, recoil and cooldown are held at zero. For the first 2 seconds the
        // method returns here, skipping everything below, firing included. Between 2 and 2.1
        // seconds the rest runs with the cooldown restarted each frame.
        if (mermi_doldur == true)
        {
            FirstPersonController.lazim4 = 0f;
            ateszaman_raygun = 0f;
            jarjor_zaman += Time.deltaTime;
            atesefect2.GetComponent<ParticleSystem>().loop = false;


            if (jarjor_zaman < 2f)
            {
                player_beden.GetComponent<Animation>().Play("raygun_jarjror_degis");
                GetComponent<Animation>().Play("raygun_jarjorr");
                return;
            }

            if (jarjor_zaman > 2.1f)
            {
                jarjor_zaman = 0f;
                mermi_doldur = false;
            }

        }

        // After 0.3 seconds the hold effect stops looping, so its current cycle ends instead of
        // repeating; the next shot starts it again.
        if (efec_lazim == true)
        {
            efect_kapa += Time.deltaTime;
            if (efect_kapa > 0.3f)
            {


                elde_tut_efeck.GetComponent<ParticleSystem>().loop = false;
                efect_kapa = 0f;
                efec_lazim = false;
            }
        }


        // Example: a magazine of 0 and a reserve of 25 gives a magazine of 10 and a reserve of 15.
        // With a reserve under 10, nothing is loaded.
        if (raygun_jarjor == 0 && raygun_mermi >= 10)
        {
            mermi_doldur = true;
            raygun_jarjor = 10;
            raygun_mermi = raygun_mermi - 10;
        }

        // Recoil lasts about 0.08 seconds. Between 0.001 and 0.06 seconds the values grow by 59.4
        // and 18 a second (0.99 and 0.3 a frame at 60 fps). After 0.07 seconds both go back to zero.
        if (kamera_cevir)
        {
            kamera_zaman += Time.deltaTime;
            if (kamera_zaman > 0.001f && kamera_zaman < 0.06f)
            {
                FirstPersonController.lazim4 = FirstPersonController.lazim4 + 59.4f * Time.deltaTime;
                kamera_sekme = kamera_sekme + 18f * Time.deltaTime;
            }

            if (kamera_zaman > 0.07f)
            {
                FirstPersonController.lazim4 = 0f;
                kamera_sekme = 0f;
            }
            if (kamera_zaman > 0.08f)
            {
                kamera_zaman = 0f;
                kamera_cevir = false;
            }
        }

        



        // This class sets raygun_göster back to false only in Start, so here the flag stays true
        // after the mesh is hidden.
        if (raygun_nesne.GetComponent<MeshRenderer>().enabled == true)
        {

            raygun_göster = true;

        }

        if (raygun_göster == true)
        {
            mermiui.mermisayi = raygun_jarjor;
            mermiui.kalanmermi = raygun_mermi;
        }


        // With zaman_art_raygun true, the timer climbs until it passes ates_ara. With the flag
        // false, the timer stops at 0.8, so the gun still fires when ates_ara is below 0.8; at 0.8
        // or above, it fires only after the flag was true.
        if (zaman_art_raygun == true && ateszaman_raygun < ates_ara)
        {
            ateszaman_raygun = (ateszaman_raygun + Time.deltaTime);
        }

        if (zaman_art_raygun == false && ateszaman_raygun < ates_ara && ateszaman_raygun < 0.8f)
        {
            ateszaman_raygun = (ateszaman_raygun + Time.deltaTime);
            if (ateszaman_raygun > 0.8f) ateszaman_raygun = 0.8f;
        }

        raygun_ates_etme();


    }

    public void zaman_art()
    {
        zaman_art_raygun = true;
    }

    public void zaman_azalt()
    {
        zaman_art_raygun = false;
    }



    /// <summary>
    /// Runs every frame while the ray gun is shown, so it overwrites any damage value another
    /// weapon left in these six fields.
    /// </summary>
    public void mermi_damage_raygun()
    {
        if (raygun_göster == true)
        {
            zombican.m9_mermi_hasar = raygun_damage;
            zombican2.m9_mermi_hasar = raygun_damage;
            zombican3.m9_mermi_hasar = raygun_damage;
            zombican4.m9_mermi_hasar = raygun_damage;
            zombican5.m9_mermi_hasar = raygun_damage;
            zombican6.m9_mermi_hasar = raygun_damage;


        }
    }




    public void raygun_ates_etme()
    {

        // A shot needs the gun shown, the cooldown past ates_ara and at least one round in the
        // magazine; a reserve of zero still passes.
        if (raygun_göster == true && ateszaman_raygun > ates_ara && raygun_mermi >= 0 && raygun_jarjor >= 1)
        {





            if (efec_lazim == false)
            {
                elde_tut_efeck.GetComponent<ParticleSystem>().Play();
                elde_tut_efeck.GetComponent<ParticleSystem>().loop = true;
                efec_lazim = true;
            }

            kamera_cevir = true;
            raygun_jarjor = raygun_jarjor - 1;

            ateszaman_raygun = 0f;
            this.GetComponent<AudioSource>().Play();

            ui_hareket.deger = 2;




            GameObject blt4 = (GameObject)Instantiate(mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation);

            GameObject blt5 = (GameObject)Instantiate(raygun_mermii, mermi_cikis.transform.position, mermi_cikis.transform.rotation);



            // Refilling right after the last round starts the reload in the same frame, before the
            // check at the top of the next Update.
            if (raygun_jarjor == 0 && raygun_mermi >= 10)
            {
                mermi_doldur = true;
                raygun_jarjor = 10;
                raygun_mermi = raygun_mermi - 10;
            }


        }

    }



    
}
