/*
 * Moves a ray gun projectile forward each frame. When its trigger meets an object tagged zombi to
 * zombi6, it stops, turns on its own looping particle effect, adds one to the static score in
 * scoreui and lights a "+1" popup. The popup slots are the five tagged text objects that
 * mermihareket also uses, so a Text's enabled flag means some projectile holds the slot, and
 * canvas1 to canvas5 mark this instance's own. Update hides each own popup after 0.8 seconds and,
 * from 0.45 seconds after the hit, makes newly emitted particles transparent; OnDestroy hides
 * whatever is still shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class raygun_mermi_yeni : MonoBehaviour {

    GameObject puan_ekleme_canvas1;
    GameObject puan_ekleme_canvas2;
    GameObject puan_ekleme_canvas3;
    GameObject puan_ekleme_canvas4;
    GameObject puan_ekleme_canvas5;
    float zaman_canvas1;
    float zaman_canvas2;
    float zaman_canvas3;
    float zaman_canvas4;
    float zaman_canvas5;
    bool canvas1;
    bool canvas2;
    bool canvas3;
    bool canvas4;
    bool canvas5;
    public ParticleSystem patlama;
    bool particle_deger;
    float particle_zaman;
    int particle_zaman2;

    public Canvas puan_ekle;


    zombican zombii;
    public int m9_damagehead;
    GameObject zombi;
    public int zombicann;
    RaycastHit vurus;

    public int cankac;
    public int kackerevurud;


    public GameObject zombikafasi;


    public float mermi_hiz_baslangic;
    public static float mermi_hiz;

    public GameObject raygun;
    public float raygun_mermi_hiz;
    // Use this for initialization
    void Start () {
        // Objects with all five popup tags, and one tagged zombi, must exist when the projectile
        // spawns; otherwise the lookups return null and the GetComponent calls throw. The zombi
        // health is copied only once.
        puan_ekleme_canvas1 = GameObject.FindGameObjectWithTag("puan_+1");
        puan_ekleme_canvas2 = GameObject.FindGameObjectWithTag("puan_+1_2");
        puan_ekleme_canvas3 = GameObject.FindGameObjectWithTag("puan_+1_3");
        puan_ekleme_canvas4 = GameObject.FindGameObjectWithTag("puan_+1_4");
        puan_ekleme_canvas5 = GameObject.FindGameObjectWithTag("puan_+1_5");
        canvas1 = false;
        canvas2 = false;
        canvas3 = false;
        canvas4 = false;
        canvas5 = false;
        // The particle system is set not to loop and is stopped, so nothing shows until a hit.
        GetComponent<ParticleSystem>().loop = false;
        zombi = GameObject.FindGameObjectWithTag("zombi");
        zombicann = zombi.GetComponent<zombican>().zombican1;
        GetComponent<ParticleSystem>().Stop();
        cankac = zombicann;

        particle_zaman = 0f;
        particle_zaman2 = 255;
    }
	
	// Update is called once per frame
	void Update () {
        // particle_deger stays true after the first hit, so once 0.45 seconds have passed, the
        // start color is set again every frame. Its alpha of zero makes particles emitted from
        // then on start transparent.
        if (particle_deger == true)
        {
            particle_zaman += Time.deltaTime;
            if (particle_zaman > 0.45f)
            {
                GetComponent<ParticleSystem>().startColor = new Color(127, 124, 255, 0f);
            }
        }



        // A slot lit by another projectile is left for that one to hide. This instance times only
        // its own slots and resets the timer to zero on hiding, which the slot tests in
        // OnTriggerEnter rely on.
        if (canvas1 == true)
        {
            zaman_canvas1 += Time.deltaTime;
            if (zaman_canvas1 > 0.8f)
            {

                puan_ekleme_canvas1.GetComponent<Text>().enabled = false;
                zaman_canvas1 = 0f;
                canvas1 = false;
            }
        }





        // Moves mermi_hiz_baslangic units along local z each frame. A hit sets it to zero, so the
        // projectile stays where it struck until its lifetime ends. Unlike in mermihareket, the
        // weapon flags do not switch the speed here.
        transform.Translate(0.0f, 0.0f, mermi_hiz_baslangic);

        // The 3.5 second lifetime runs from the first frame; OnDestroy hides the popups this
        // object still shows.
        Destroy(gameObject, 3.5f);

        // Slots two to five are timed by the same 0.8 second rule.
        if (canvas2 == true)
        {
            zaman_canvas2 += Time.deltaTime;
            if (zaman_canvas2 > 0.8f)
            {

                puan_ekleme_canvas2.GetComponent<Text>().enabled = false;
                zaman_canvas2 = 0f;
                canvas2 = false;
            }
        }


        if (canvas3 == true)
        {
            zaman_canvas3 += Time.deltaTime;
            if (zaman_canvas3 > 0.8f)
            {

                puan_ekleme_canvas3.GetComponent<Text>().enabled = false;
                zaman_canvas3 = 0f;
                canvas3 = false;
            }
        }

        if (canvas4 == true)
        {
            zaman_canvas4 += Time.deltaTime;
            if (zaman_canvas4 > 0.8f)
            {

                puan_ekleme_canvas4.GetComponent<Text>().enabled = false;
                zaman_canvas4 = 0f;
                canvas4 = false;
            }
        }

        if (canvas5 == true)
        {
            zaman_canvas5 += Time.deltaTime;
            if (zaman_canvas5 > 0.8f)
            {

                puan_ekleme_canvas5.GetComponent<Text>().enabled = false;
                zaman_canvas5 = 0f;
                canvas5 = false;
            }
        }

    }

    private void FixedUpdate()
    {

    }

    /// <summary>
    /// A popup this projectile still shows is hidden when the projectile goes, so its slot is freed.
    /// </summary>
    void OnDestroy()
    {
        if (canvas1) puan_ekleme_canvas1.GetComponent<Text>().enabled = false;
        if (canvas2) puan_ekleme_canvas2.GetComponent<Text>().enabled = false;
        if (canvas3) puan_ekleme_canvas3.GetComponent<Text>().enabled = false;
        if (canvas4) puan_ekleme_canvas4.GetComponent<Text>().enabled = false;
        if (canvas5) puan_ekleme_canvas5.GetComponent<Text>().enabled = false;
    }


    void OnTriggerEnter(Collider deneme)
    {
        // Six tags count here, one more than in mermihareket. Every entry adds a point, including
        // entries after the projectile has stopped.
        if (deneme.gameObject.tag == "zombi" || deneme.gameObject.tag == "zombi2" || deneme.gameObject.tag == "zombi3" || deneme.gameObject.tag == "zombi4" || deneme.gameObject.tag == "zombi5" || deneme.gameObject.tag == "zombi6")
        {
            // Looping is turned on, so the effect keeps emitting at the hit point until the object
            // is destroyed.
            GetComponent<ParticleSystem>().loop = true;
            GetComponent<ParticleSystem>().Play();
            mermi_hiz_baslangic = 0f;
            raygun_mermi_hiz = 0f;
            particle_deger = true;


            scoreui.gelen_puan = scoreui.gelen_puan + 1;


            // Slots fill in order. The next slot opens when the one before is another projectile's,
            // or this one's has shown for at least one Update, so a call turns on one slot only.
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == false && puan_ekleme_canvas2.GetComponent<Text>().enabled == false && puan_ekleme_canvas3.GetComponent<Text>().enabled == false && puan_ekleme_canvas4.GetComponent<Text>().enabled == false && puan_ekleme_canvas5.GetComponent<Text>().enabled == false)
            {

                canvas1 = true;
                puan_ekleme_canvas1.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas1.GetComponent<Animation>().Play("puan_+1");

            }

            // Example: another projectile holds slot one and slots two to five are off. Since
            // canvas1 is false here, slot two opens, and slot three's test fails because this
            // instance's zaman_canvas2 is still zero.
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == false && (zaman_canvas1 > 0f || !canvas1))
            {

                canvas2 = true;
                puan_ekleme_canvas2.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas2.GetComponent<Animation>().Play("puan_+1");

            }

            // Every later test needs all earlier slots showing, so if slot one has been hidden
            // while slot two is still lit, no popup appears for this hit.
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == true && puan_ekleme_canvas3.GetComponent<Text>().enabled == false && (zaman_canvas2 > 0f || !canvas2))
            {

                canvas3 = true;
                puan_ekleme_canvas3.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas3.GetComponent<Animation>().Play("puan_+1");

            }
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == true && puan_ekleme_canvas3.GetComponent<Text>().enabled == true && puan_ekleme_canvas4.GetComponent<Text>().enabled == false && (zaman_canvas3 > 0f || !canvas3))
            {

                canvas4 = true;
                puan_ekleme_canvas4.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas4.GetComponent<Animation>().Play("puan_+1");

            }

            // When all five slots are showing, no popup is lit, though the point above is still
            // counted.
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == true && puan_ekleme_canvas3.GetComponent<Text>().enabled == true && puan_ekleme_canvas4.GetComponent<Text>().enabled == true && puan_ekleme_canvas5.GetComponent<Text>().enabled == false && (zaman_canvas4 > 0f || !canvas4))
            {

                canvas5 = true;
                puan_ekleme_canvas5.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas5.GetComponent<Animation>().Play("puan_+1");

            }




        }


    }
}
