/*
 * Keeps one zombie's hit points and lowers them by m9_mermi_hasar for each trigger tagged
 * "m9_mermi". It also doubles them while zombi3.deger_tut is set and the deger1 window is still
 * open. Once the points reach zero or less, FixedUpdate runs a death sequence on every physics
 * step: it turns off both colliders, the zombi3 script and the NavMeshAgent, and plays
 * "zombi_dead". Steps meant to happen once are gated on dead_anim lying between 0.01 and 0.03
 * seconds: the kill count, the score, a possible box drop and clearing the camtamir2 flag. Start
 * needs objects tagged "cam_tamir2" and "test_hs", and later steps depend on them.
 */
using UnityEngine;

public class zombican2 : MonoBehaviour {

    public int toplam_puan;
    public int zombi_puan;
    public int zombican1;
    /// <summary>
    /// Static, so every zombican2 shares this one value; Update copies in its own points, and the
    /// value seen is from whichever instance updated last.
    /// </summary>
    public static int zombican_kullann;
    public int zombicankac;
    public GameObject m9mermi;
    public GameObject mermi_kutu;
    public GameObject tamir_cam_kutu;
    public GameObject spawn_hedef;
    int random_deger;
    GameObject m9_mermii;
    public GameObject zombikafa;
    public int hsdamagegelen;
    float deger1;
    GameObject skoryaz;
    int skoryazma;
    public static int m9_mermi_hasar;
    public int soncan;
    public int asilcan;
    float dead_anim;
    kurusnlarui skor;
    public static bool zombi_disarida_aq;
    GameObject camtamir_nesne;
    

    // Use this for initialization
    void Start()
    {
        toplam_puan = 0;
        zombi_disarida_aq = true;
        camtamir_nesne = GameObject.FindGameObjectWithTag("cam_tamir2");
        zombikafa = GameObject.FindGameObjectWithTag("test_hs");
        hsdamagegelen = zombikafa.GetComponent<zombi_hs_test>().soncanhs;
        m9_mermii = GameObject.FindGameObjectWithTag("m9_mermi");
        // Counts this zombie as spawned; the matching kill count rises later, in the death window.
        lwl_kontrol2.zombi_spawn += 1;
    }

    // Update is called once per frame
    void Update()
    {
        zombican_kullann = zombican1;
    }

    void FixedUpdate()
    {
        hsdamagegelen = zombikafa.GetComponent<zombi_hs_test>().soncanhs;
        if (zombi3.deger_tut == true)
        {
            // Each pass adds the step time to deger1, so the doubling stops once a pass adds 0.01
            // or more; for example, 50 points become 100 on the first pass.
            if (deger1 >= 0 && deger1 < 0.01)
            {
                deger1 += Time.deltaTime;
                zombican1 = zombican1 + zombican1;
                if (deger1 > 1)
                {
                    deger1 = 0;
                }

            }
        }
        // Zero or below starts dying; this branch runs again on every later physics step, so
        // anything not gated on dead_anim repeats.
        if (zombican1 <= 0)
        {
            dead_anim += Time.deltaTime;
            GetComponent<BoxCollider>().enabled = false;
            player_can.zombi_ = false;
            // For example, with 0.02 s steps dead_anim reads 0.02 on the first dying step and 0.04
            // on the next, so this block runs once.
            if (dead_anim > 0.01f && dead_anim < 0.03f)
            {
                lwl_kontrol2.zombi_sayi += 1;
                // The integer Range includes 1 and leaves out 25, giving 1 to 24. A 5 drops
                // mermi_kutu and an 8 drops tamir_cam_kutu, each about 1 in 24, and only while
                // zombi3 reports the zombie inside.
                random_deger = Random.Range(1, 25);
                if(random_deger == 5)
                {
                   if (GetComponent<zombi3>().zombi_iceride == true)
                    {                    
                        GameObject a = Instantiate(mermi_kutu, spawn_hedef.transform.position, spawn_hedef.transform.rotation) as GameObject;

                    }
                    
                }
                if (random_deger == 8)
                {
                    if (GetComponent<zombi3>().zombi_iceride == true)
                    {
                        GameObject b = Instantiate(tamir_cam_kutu, spawn_hedef.transform.position, spawn_hedef.transform.rotation) as GameObject;

                    }

                }
                zombi_disarida_aq = false;
                camtamir_nesne.GetComponent<camtamir2>().zombi_iceride = false;
            }
            GetComponent<CapsuleCollider>().enabled = false;
            GetComponent<zombi3>().enabled = false;
            GetComponent<NavMeshAgent>().enabled = false;

            GetComponent<Animation>().Play("zombi_dead");

            // After 1.75 seconds of dying, the clip is stopped and the object is set to be
            // destroyed 8 seconds later.
            if (dead_anim > 1.75)
            {
                GetComponent<Animation>().Stop("zombi_dead");
                Destroy(gameObject, 8);
            }
            if (dead_anim > 0.01f && dead_anim < 0.03f)
            {
                // Adds this zombie's worth to both its own total and the static
                // scoreui.gelen_puan.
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
            Destroy(mermigirdi, 0.0000000000000001f);
            zombican1 -= m9_mermi_hasar;
        }
    }
}
