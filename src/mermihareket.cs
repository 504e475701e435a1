/*
 * Moves a projectile forward each frame. When its trigger meets an object tagged zombi to zombi5,
 * it adds one to the static score in scoreui and lights a "+1" popup. The five popup objects are
 * found by tag in Start and are shared with raygun_mermi_yeni, which looks up the same tags. A
 * Text component's enabled flag therefore tells whether any projectile holds that slot, while
 * canvas1 to canvas5 mark the slots this instance turned on. Update moves the object, picks a
 * speed from the bow and ray gun flags, and hides each of its own popups after 0.8 seconds;
 * OnDestroy hides any still left.
 */
using UnityEngine;
using UnityEngine.UI;

public class mermihareket : MonoBehaviour {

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

    bool cc1;
    bool cc2;
    bool cc3;
    bool cc4;
    bool cc5;




    public Canvas puan_ekle;


    zombican zombii;

    public GameObject ok_hiz;
    public float ok_hiz_ayar;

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

    /// <summary>
    /// Objects carrying all five popup tags, and one tagged zombi, must exist when the projectile
    /// spawns; otherwise the lookups return null and the GetComponent calls throw. The health read
    /// from the first zombi found is copied into zombicann and cankac once, so later changes to
    /// that zombie's value are not seen here.
    /// </summary>
    void Start()
    {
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

        zombi = GameObject.FindGameObjectWithTag("zombi");
        zombicann = zombi.GetComponent<zombican>().zombican1;
        cankac = zombicann;



    }

	
    // Update is called once per frame
    void Update () {

        // Moves mermi_hiz_baslangic units along local z each frame. The speed picked below applies
        // from the next frame, so the first frame uses the inspector value.
        transform.Translate(0.0f, 0.0f, mermi_hiz_baslangic);

        // Lifetime is 2.5 seconds from the first frame, shorter than the ray gun projectile's 3.5;
        // OnDestroy hides a popup still showing.
        Destroy(gameObject, 2.5f);


        // Both weapon flags are static fields owned by other scripts; if both are true the ray gun
        // speed wins, since it is assigned second.
        if (bow_ates.bow_göster == true)
        {
            mermi_hiz_baslangic = ok_hiz_ayar;
        }

        if (raygun_ates.raygun_göster == true)
        {
            mermi_hiz_baslangic = raygun_mermi_hiz;
        }




            // Only popups this instance turned on are timed here; a slot lit by another projectile
            // is hidden by that one. With canvas1 true, zaman_canvas1 grows by the frame time.
            // Once it passes 0.8 seconds the popup is hidden and the timer is reset to zero, which
            // the slot tests in OnTriggerEnter rely on.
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


        // Slots two to five follow the same 0.8 second rule as slot one.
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
        // Only these five tags count. Each entry adds one point, even when all five popups are
        // showing and none can be lit.
        if (deneme.gameObject.tag == "zombi" || deneme.gameObject.tag == "zombi2" || deneme.gameObject.tag == "zombi3" || deneme.gameObject.tag == "zombi4" || deneme.gameObject.tag == "zombi5")
        {
            scoreui.gelen_puan = scoreui.gelen_puan + 1; 
            

            // Slot one opens only when no slot is showing. Setting canvas1 here leaves
            // zaman_canvas1 at zero, so the slot-two test just below fails in the same call.
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == false && puan_ekleme_canvas2.GetComponent<Text>().enabled == false && puan_ekleme_canvas3.GetComponent<Text>().enabled == false && puan_ekleme_canvas4.GetComponent<Text>().enabled == false && puan_ekleme_canvas5.GetComponent<Text>().enabled == false)
            {
                
                canvas1 = true;
                puan_ekleme_canvas1.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas1.GetComponent<Animation>().Play("puan_+1");

            }

            // A later slot opens when the one before is another projectile's, or this one's has
            // shown for more than 0.2 seconds, so its quick repeat hits add score without a popup.
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == false && (zaman_canvas1 > 0.2f || !canvas1))
            {

                canvas2 = true;
                puan_ekleme_canvas2.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas2.GetComponent<Animation>().Play("puan_+1");

            }

            // Each later test needs every earlier slot showing, so with slot one hidden but slot
            // two still lit, no popup appears. Example: this projectile has held slot two for 0.3
            // seconds and slots three to five are off; slot three opens, and slot four's test then
            // fails because zaman_canvas3 is still zero.
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == true && puan_ekleme_canvas3.GetComponent<Text>().enabled == false && (zaman_canvas2 > 0.2f || !canvas2))
            {

                canvas3 = true;
                puan_ekleme_canvas3.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas3.GetComponent<Animation>().Play("puan_+1");

            }
            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == true && puan_ekleme_canvas3.GetComponent<Text>().enabled == true && puan_ekleme_canvas4.GetComponent<Text>().enabled == false && (zaman_canvas3 > 0.2f || !canvas3))
            {

                canvas4 = true;
                puan_ekleme_canvas4.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas4.GetComponent<Animation>().Play("puan_+1");

            }

            if (puan_ekleme_canvas1.GetComponent<Text>().enabled == true && puan_ekleme_canvas2.GetComponent<Text>().enabled == true && puan_ekleme_canvas3.GetComponent<Text>().enabled == true && puan_ekleme_canvas4.GetComponent<Text>().enabled == true && puan_ekleme_canvas5.GetComponent<Text>().enabled == false && (zaman_canvas4 > 0.2f || !canvas4))
            {

                canvas5 = true;
                puan_ekleme_canvas5.GetComponent<Text>().enabled = true;
                puan_ekleme_canvas5.GetComponent<Animation>().Play("puan_+1");

            }
                               

        }


    }
}
