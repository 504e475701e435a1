/*
 * Tracks one zombie's hit points and takes m9_mermi_hasar off them for each trigger tagged
 * "m9_mermi". It doubles them while zombi4.deger_tut is set and deger1 is still under 0.01. When
 * the points reach zero or less, every physics step disables the colliders, the zombi4 script and
 * the NavMeshAgent, and plays "zombi_dead". The camtamir3 flag, a possible box drop, the kill
 * count and the score are handled only while dead_anim is between 0.01 and 0.03 seconds. Start
 * expects objects tagged "cam_tamir3" and "test_hs" to exist.
 */
using UnityEngine;

public class zombican3 : MonoBehaviour
{
    public int toplam_puan;
    public int zombi_puan;
    /// <summary>
    /// Starts at 100 unless a value is set on the component in the scene.
    /// </summary>
    public int zombican1 = 100;
    public static int zombican_kullan;
    public int zombicankac = 100;
    public GameObject m9mermi;
    GameObject m9_mermii;
    public GameObject zombikafa;
    public int hsdamagegelen;
    float deger1;
    GameObject skoryaz;
    int skoryazma;
    public GameObject mermi_kutu;
    public GameObject tamir_cam_kutu;
    public GameObject spawn_hedef;
    int random_deger;
    public static int m9_mermi_hasar;
    public int soncan;
    public int asilcan;
    float dead_anim;
    kurusnlarui skor;
    GameObject camtamir_nesne;

    // Use this for initialization
    void Start()
    {
        toplam_puan = 0;
        camtamir_nesne = GameObject.FindGameObjectWithTag("cam_tamir3");
        zombikafa = GameObject.FindGameObjectWithTag("test_hs");
        hsdamagegelen = zombikafa.GetComponent<zombi_hs_test>().soncanhs;
        m9_mermii = GameObject.FindGameObjectWithTag("m9_mermi");
        lwl_kontrol2.zombi_spawn += 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Static and shared by all zombican3 instances, so it holds the points of whichever one
        // updated last.
        zombican_kullan = zombican1;
    }

    void FixedUpdate()
    {
        if (zombi4.deger_tut == true)
        {
            // deger1 grows by the step time on each pass, so the doubling ends once a single pass
            // adds 0.01 or more; for example, 100 points become 200 on the first pass.
            if (deger1 >= 0 && deger1 < 0.01)
            {
                deger1 += Time.deltaTime;
                zombican1 = zombican1 + zombican1;

            }
        }
        if (zombican1 <= 0)
        {
            dead_anim += Time.deltaTime;
            player_can.zombi_ = false;
            GetComponent<BoxCollider>().enabled = false;
            // Runs only in the short window right after dying begins; for example, with 0.02 s
            // steps only the first dying step falls inside it.
            if (dead_anim > 0.01f && dead_anim < 0.03f)
            {

                camtamir_nesne.GetComponent<camtamir3>().zombi_iceride = false;
            }
            GetComponent<CapsuleCollider>().enabled = false;
            GetComponent<zombi4>().enabled = false;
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
                // Picks 1 to 31, since the upper bound is left out. A 5 drops mermi_kutu and an 8
                // drops tamir_cam_kutu, each about 1 in 31, and only when zombi4 says the zombie
                // is inside.
                random_deger = Random.Range(1, 32);
                if (random_deger == 5)
                {
                    if (GetComponent<zombi4>().zombi_iceride == true)
                    {
                        GameObject a = Instantiate(mermi_kutu, spawn_hedef.transform.position, spawn_hedef.transform.rotation) as GameObject;

                    }
                    
                }
                if (random_deger == 8)
                {
                    if (GetComponent<zombi4>().zombi_iceride == true)
                    {
                        GameObject b = Instantiate(tamir_cam_kutu, spawn_hedef.transform.position, spawn_hedef.transform.rotation) as GameObject;

                    }

                }
                // Kill count and score rise here in the same once-only window as the drop.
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
            Destroy(mermigirdi, 0.0000000000000001f);
            zombican1 -= m9_mermi_hasar;
        }
    }
}
