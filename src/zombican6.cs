/*
 * Keeps one zombie's hit points, cutting them by m9_mermi_hasar for each trigger tagged "m9_mermi"
 * and doubling them while zombi6.deger_tut is set and deger1 stays under 0.01. At zero or less,
 * each physics step disables the colliders, the zombi7 script and the NavMeshAgent, and plays
 * "zombi_dead". While dead_anim is between 0.01 and 0.03 seconds, it shows the "puan_20_1" text,
 * clears the camtamir5 flag, may drop a box and adds to the kill count and score. Update hides the
 * text after 0.7 seconds. Start finds objects tagged "puan_20_1", "cam_tamir5" and "test_hs".
 */
using UnityEngine;
using UnityEngine.UI;

public class zombican6 : MonoBehaviour
{

    public int toplam_puan;
    public int zombi_puan;
    public int zombican1;
    /// <summary>
    /// Static across all zombican6 instances; FixedUpdate writes it, so it carries the points of
    /// whichever stepped last.
    /// </summary>
    public static int zombican_kullan1;
    public int zombicankac;
    public GameObject m9mermi;
    GameObject m9_mermii;
    public GameObject zombikafa;
    public int hsdamagegelen;
    GameObject skoryaz;
    int skoryazma;
    public static int m9_mermi_hasar;
    public int soncan;
    public int asilcan;
    public GameObject mermi_kutu;
    public GameObject tamir_cam_kutu;
    public GameObject spawn_hedef;
    int random_deger;
    float dead_anim;
    kurusnlarui skor;
    GameObject camtamir_nesne;
    GameObject puan_yazma_ui;
    float ui_zaman;
    /// <summary>
    /// Set when a death shows the score text, and cleared by Update after 0.7 seconds.
    /// </summary>
    bool ui_goster;
    float deger1;
    // Use this for initialization
    void Start()
    {
        toplam_puan = 0;
        puan_yazma_ui = GameObject.FindGameObjectWithTag("puan_20_1");
        ui_goster = false;
        ui_zaman = 0;
        camtamir_nesne = GameObject.FindGameObjectWithTag("cam_tamir5");
        zombikafa = GameObject.FindGameObjectWithTag("test_hs");
        hsdamagegelen = zombikafa.GetComponent<zombi_hs_test>().soncanhs;
        m9_mermii = GameObject.FindGameObjectWithTag("m9_mermi");
        lwl_kontrol2.zombi_spawn += 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Counts only while the text is showing; once past 0.7 seconds it hides the text and
        // resets the timer.
        if (ui_goster)
        {
            ui_zaman += Time.deltaTime;
            if (ui_zaman > 0.7)
            {
                puan_yazma_ui.GetComponent<Text>().enabled = false;
                ui_zaman = 0;
                ui_goster = false;
            }
        }



    }

    void FixedUpdate()
    {
        hsdamagegelen = zombikafa.GetComponent<zombi_hs_test>().soncanhs;
        // The boost is keyed to zombi6.deger_tut, and deger1 grows by the step time each pass, so
        // a step of 0.01 s or more allows one doubling; for example, 30 points become 60.
        if (zombi6.deger_tut == true)
        {
            if (deger1 >= 0 && deger1 < 0.01)
            {
                deger1 += Time.deltaTime;
                zombican1 = zombican1 + zombican1;
                Debug.Log("can boost");
            }
        }
        zombican_kullan1 = zombican1;
        if (zombican1 <= 0)
        {
            dead_anim += Time.deltaTime;
            player_can.zombi_ = false;
            GetComponent<BoxCollider>().enabled = false;
            // For example, with 0.02 s steps the first dying step reads 0.02 and falls inside the
            // window, while the next reads 0.04, so this runs once.
            if (dead_anim > 0.01f && dead_anim < 0.03f)
            {
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                camtamir_nesne.GetComponent<camtamir5>().zombi_iceride = false;
            }
            GetComponent<CapsuleCollider>().enabled = false;
            GetComponent<zombi7>().enabled = false;
            GetComponent<NavMeshAgent>().enabled = false;

            GetComponent<Animation>().Play("zombi_dead");

            // After 1.75 seconds of dying, the clip stops and the object is set to be destroyed 8
            // seconds later.
            if (dead_anim > 1.75)
            {
                GetComponent<Animation>().Stop("zombi_dead");
                Destroy(gameObject, 8);
            }
            if (dead_anim > 0.01f && dead_anim < 0.03f)
            {
                // Yields 1 to 31, with the upper bound left out. A 5 drops mermi_kutu and an 8
                // drops tamir_cam_kutu, each about 1 in 31, only if zombi7 reports the zombie
                // inside.
                random_deger = Random.Range(1, 32);
                Debug.Log(random_deger);
                if (random_deger == 5)
                {
                    if (GetComponent<zombi7>().zombi_iceride == true)
                    {
                        GameObject a = Instantiate(mermi_kutu, spawn_hedef.transform.position, spawn_hedef.transform.rotation) as GameObject;

                    }

                }
                if (random_deger == 8)
                {
                    if (GetComponent<zombi7>().zombi_iceride == true)
                    {
                        GameObject b = Instantiate(tamir_cam_kutu, spawn_hedef.transform.position, spawn_hedef.transform.rotation) as GameObject;

                    }

                }
                // Kill count, local total and the static scoreui.gelen_puan rise here, once per
                // death.
                lwl_kontrol2.zombi_sayi += 1;
                toplam_puan += zombi_puan;
                scoreui.gelen_puan += zombi_puan;
            }
        }
    }
    void OnTriggerEnter(Collider mermigirdi)
    {
        if (mermigirdi.gameObject.tag == "m9_mermi")
        {
            // Takes the hitting bullet's collider, so that bullet hurts nothing more; the bullet
            // itself lives on to hide its "+1".
            Destroy(mermigirdi,0.0000000000000001f);
            zombican1 -= m9_mermi_hasar;
        }
    }
}
