/*
 * Two trigger-zone components that each watch three physics objects (left, right and middle) and
 * put them back into place. Each one tracks whether the player and any collider tagged zombi,
 * zombi2 or zombi3 is inside its trigger. While the player is inside and any of the three has
 * gravity on, it shows a repair prompt. A restore turns gravity off, copies the matching target's
 * position and rotation, plays a clip, freezes position and plays this object's AudioSource, so
 * gravity-on is the state the code treats as needing repair. camlari_tamir_et restores one object
 * per call, adds 5 points and shows a popup for 0.7 s; setting the static kutu_Cam_tamir restores
 * all three on the next Update with no score.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// The methods share state through ui_zaman and the two inside flags, which are set by trigger
/// callbacks and read by Update and camlari_tamir_et.
/// </summary>
public class camtamir2 : MonoBehaviour
{

    public Transform sol_ana_nesne;     //  hareketli olan objemiz
    public Transform sol_hedef_nesne;   //  gidecek objemizin boşuş objesi
    public Transform sag_ana_nesne;     //  hareketli olan objemiz
    public Transform sag_hedef_nesne;   //  gidecek objemizin boşuş objesi
    public Transform orta_ana_nesne;     //  hareketli olan objemiz
    public Transform orta_hedef_nesne;   //  gidecek objemizin boşuş objesi
    public float hiz;                   //  hızlandırıcı 

    /// <summary>
    /// Score popup found by tag in Start; its Text is enabled on a scored repair and disabled again
    /// by Update once ui_zaman passes 0.7.
    /// </summary>
    private GameObject puan_yazma_ui;
    /// <summary>
    /// Seconds the popup has been visible. It is exactly 0 only when no popup is running, and the
    /// repair branches and prompt checks test for that exact value.
    /// </summary>
    private float ui_zaman;
    private bool ui_goster;

    GameObject zombi_bedenn;
    /// <summary>
    /// Set by OnTriggerEnter for any of the three zombie tags; while true, camlari_tamir_et does
    /// nothing.
    /// </summary>
    public bool zombi_iceride;
    public bool player_iceride;

    private GameObject cam2_Yazi;
    private GameObject cam2_buton;
    /// <summary>
    /// Static, so one flag is shared by every camtamir2 component; whichever instance's Update sees
    /// it first restores all three objects and resets it to false.
    /// </summary>
    public static bool kutu_Cam_tamir;
    private float zamanaralik;

    void Start()
    {
        // Every lookup needs an active object with the tag when Start runs, or later GetComponent
        // calls on the result will fail.
        puan_yazma_ui = GameObject.FindGameObjectWithTag("puan_+5_cam2");
        ui_goster = false;
        ui_zaman = 0;
        cam2_Yazi = GameObject.FindGameObjectWithTag("cam2_yazi");
        cam2_buton = GameObject.FindGameObjectWithTag("cam2_buton");
        zombi_bedenn = GameObject.FindGameObjectWithTag("zombi");
        zombi_iceride = false;
        player_iceride = false;
        kutu_Cam_tamir = false;
        zamanaralik = 0;
    }
    public void Update()
    {
        // Restores middle, right and left in one frame without touching the score, then clears the
        // flag so the restore runs once per request.
        if (kutu_Cam_tamir)
        {
            ortataraf();
            sagtaraf();
            soltaraf();
            kutu_Cam_tamir = false;
        }
        // Checked every frame, so while that static reads false the zombie block is lifted even if
        // no exit event arrived.
        if (zombican2.zombi_disarida_aq == false)
        {
            zombi_iceride = false;
        }

        if (ui_goster)
        {
            // The timer only starts counting on the frame after ui_goster is set; at 60 fps it
            // passes 0.7 after about 42 frames, then it hides the popup and returns to exactly 0.
            ui_zaman += Time.deltaTime;
            if (ui_zaman > 0.7f)
            {
                puan_yazma_ui.GetComponent<Text>().enabled = false;
                ui_zaman = 0;
                ui_goster = false;
            }
        }

        // The prompt is refreshed every frame while the player is inside and hidden every frame
        // otherwise.
        if (player_iceride == true)
        {
            yazi_rpr_ac();
        }
        if (player_iceride == false)
        {
            yazi_rpr_kapa();


        }
    }
    void OnTriggerEnter(Collider iceride)
    {

       
        if (iceride.gameObject.tag == "zombi" || iceride.gameObject.tag == "zombi2"|| iceride.gameObject.tag == "zombi3")
        {
            zombi_iceride = true;
        }
        if (iceride.gameObject.tag == "Player")
        {
            player_iceride = true;
        }
        
    }
    void OnTriggerExit(Collider disarida)
    {
        // Besides a zombie leaving, any collider leaving, the player included, clears the block
        // while zombican2.zombi_disarida_aq is false.
        if (disarida.gameObject.tag == "zombi" || disarida.gameObject.tag == "zombi2" || disarida.gameObject.tag == "zombi3" || zombican2.zombi_disarida_aq == false)    
        {
            zombi_iceride = false;
        }
        if (disarida.gameObject.tag == "Player")
        {
            player_iceride = false;
        }
    }



    /// <summary>
    /// Turning gravity off here is what marks the left object as repaired for yazi_rpr_ac and
    /// camlari_tamir_et.
    /// </summary>
    public void soltaraf()
    {

        sol_ana_nesne.GetComponent<Rigidbody>().useGravity = false;//true yapınca pencere düşer

        sol_ana_nesne.position = sol_hedef_nesne.position; // hangi nesneyi kapatmak istiyorsak o ilk objenin pozisyonu o objenin yukarılardaki component içindeki public transform position kısmına atıyoruz

        sol_ana_nesne.transform.rotation = sol_hedef_nesne.transform.rotation;

        sol_ana_nesne.GetComponent<Animation>().Play("pencere2_sol1");

        // The final assignment replaces all constraint flags, so the object ends with only its
        // position frozen, and rotation is left free.
        sol_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
        GetComponent<AudioSource>().Play();
    }

    

   
    void sagtaraf()
    {
       
        sag_ana_nesne.GetComponent<Rigidbody>().useGravity = false;//true yapınca pencere düşer

        sag_ana_nesne.position = sag_hedef_nesne.position; // hangi nesneyi kapatmak istiyorsak o ilk objenin pozisyonu o objenin yukarılardaki component içindeki public transform position kısmına atıyoruz

        sag_ana_nesne.transform.rotation = sag_hedef_nesne.transform.rotation;

        sag_ana_nesne.GetComponent<Animation>().Play("pencere2_sag1");

        sag_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
        GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Constraints are cleared before the snap, and FreezePosition is set afterwards, as on the
    /// other two sides.
    /// </summary>
    void ortataraf()
    {
        orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        orta_ana_nesne.GetComponent<Rigidbody>().useGravity = false;//true yapınca pencere düşer
      


        orta_ana_nesne.position = orta_hedef_nesne.position; // hangi nesneyi kapatmak istiyorsak o ilk objenin pozisyonu o objenin yukarılardaki component içindeki public transform position kısmına atıyoruz

        orta_ana_nesne.transform.rotation = orta_hedef_nesne.transform.rotation;

        orta_ana_nesne.GetComponent<Animation>().Play("cam2_orta1");

        orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
        GetComponent<AudioSource>().Play();
    }

    void yazi_rpr_ac()
    {
        // Because && binds tighter than ||, the ui_zaman test applies only to the middle object's
        // term. A fallen left or right object shows the prompt even while the popup timer runs.
        if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true || sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true ||orta_ana_nesne.GetComponent<Rigidbody>().useGravity==true && ui_zaman == 0)
        {
            cam2_buton.GetComponent<Image>().enabled = true;
            cam2_Yazi.GetComponent<Text>().enabled = true;
            
            cam2_Yazi.GetComponent<Animation>().Play("cam2_yazi_anim");
            cam2_buton.GetComponent<Animation>().Play("cam_tamir2_anim");

        }
        // Hides the prompt only when all three have gravity off and no popup is timing. If neither
        // test matches, the prompt keeps its last state.
        if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == false && orta_ana_nesne.GetComponent<Rigidbody>().useGravity == false && ui_zaman == 0)
        {
            cam2_buton.GetComponent<Image>().enabled = false;
            cam2_Yazi.GetComponent<Text>().enabled = false;

            cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
            cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");

        }


    }
    /// <summary>
    /// Called every frame while the player is outside, so the prompt cannot stay visible after the
    /// player leaves.
    /// </summary>
    void yazi_rpr_kapa()
    {
        cam2_buton.GetComponent<Image>().enabled = false;
        cam2_Yazi.GetComponent<Text>().enabled = false;

        cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
        cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");

    }


    public void camlari_tamir_et() //2nd cam
    {
        // The player must be inside and no zombie may be inside; otherwise the call has no effect.
        if (zombi_iceride == false && player_iceride == true )
        {
            zamanaralik += Time.deltaTime;
            // At most one branch runs per call, so each call restores one object and scores 5.
            // With all three on: the second branch fixes the left one; the third branch then fixes
            // the right one; the first branch fixes the middle one, for 15 points over three
            // calls. Since every branch needs ui_zaman == 0, calls made while the popup is timing
            // do nothing. With all three off, no branch matches.
            if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == false && ui_zaman == 0)
            {
                // scoreui.gelen_puan is a static counter; each scored repair adds exactly 5 to it.
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                // Starts the 0.7 s popup timer in Update, which blocks further scored repairs
                // until it resets.
                ui_goster = true;
                ortataraf();
            }

            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                soltaraf();
            }


            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == false && ui_zaman == 0) // ilk pencereyi hareket ettirdiniz kabul ediyoruz bu if döngüsü çalışıyor ve sol pencere ayarlanmıyor
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                sagtaraf();

            }
            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                sagtaraf();
            }

            else if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                soltaraf();
            }

        }
    }

}

/// <summary>
/// Same flow as camtamir2 but with cam3 tags and clips, its own static kutu_Cam_tamir, and a second
/// way to lift the zombie block from the tracked zombie's health.
/// </summary>
public class camtamir3 : MonoBehaviour 
{
    public Transform sol_ana_nesne;     
    public Transform sol_hedef_nesne;   
    public Transform sag_ana_nesne;     
    public Transform sag_hedef_nesne;   
    public Transform orta_ana_nesne;     
    public Transform orta_hedef_nesne;   
    public float hiz;                  

    GameObject zombi_bedenn;
    public bool zombi_iceride;
    public bool player_iceride;
    /// <summary>
    /// Health read from the zombican3 component in the last Update. It starts at 0, so on the first
    /// frame onceki_can is 0 and the drop-to-zero test cannot fire.
    /// </summary>
    private int zombicankac;
    private float zamanaralik;

    private GameObject cam2_Yazi;
    private GameObject cam2_buton;
    /// <summary>
    /// Separate from camtamir2.kutu_Cam_tamir, so setting one class's flag does not restore the
    /// other class's objects.
    /// </summary>
    public static bool kutu_Cam_tamir;
    private GameObject puan_yazma_ui;
    private float ui_zaman;
    private bool ui_goster;
    void Start() 
    {
        // Uses the same popup tag as camtamir2, so if only one object carries it, both classes
        // drive that one popup.
        puan_yazma_ui = GameObject.FindGameObjectWithTag("puan_+5_cam2");
        ui_goster = false;
        ui_zaman = 0;
        cam2_Yazi = GameObject.FindGameObjectWithTag("cam3_yazi");
        cam2_buton = GameObject.FindGameObjectWithTag("cam3_buton");
        zombi_bedenn = GameObject.FindGameObjectWithTag("zombi3");
        zombi_iceride = false;
        player_iceride = false;
      
    }

    private void Update() 
    {
        // Restores left, right, then middle, and zeroes zamanaralik before clearing the flag.
        if(kutu_Cam_tamir)
        {
            soltaraf();
            sagtaraf();
            ortataraf();
            zamanaralik = 0;
            kutu_Cam_tamir = false;
        }
        if (ui_goster)
        {
            ui_zaman += Time.deltaTime;
            if (ui_zaman > 0.7f)
            {
                puan_yazma_ui.GetComponent<Text>().enabled = false;
                ui_zaman = 0;
                ui_goster = false;
            }
        }
        if (player_iceride == true)
        {
            yazi_rpr_ac();
        }
        if (player_iceride == false)
        {
            yazi_rpr_kapa();
        }


        // A zombie that dies inside the trigger never calls OnTriggerExit, so its health falling to
        // zero clears the block here, once, on the step it dies.
        int onceki_can = zombicankac;
        // Reads the zombie found by tag zombi3 in Start every frame, so that object must keep a
        // zombican3 component.
        zombicankac = zombi_bedenn.GetComponent<zombican3>().zombican1;
        if (zombi_iceride == true && zombicankac <= 0 && onceki_can > 0)
        {
            
            zombi_iceride = false;

        }
    }
    void OnTriggerEnter(Collider iceride)
    {


        if (iceride.gameObject.tag == "zombi" || iceride.gameObject.tag == "zombi2" || iceride.gameObject.tag == "zombi3") 
        {
            zombi_iceride = true;
        }
        if (iceride.gameObject.tag == "Player")
        {
            player_iceride = true;
        }

    }
    void OnTriggerExit(Collider disarida)
    {
        // Unlike camtamir2, only a zombie-tagged collider leaving clears the block here.
        if (disarida.gameObject.tag == "zombi" || disarida.gameObject.tag == "zombi2" || disarida.gameObject.tag == "zombi3")
        {
            zombi_iceride = false;
        }
        if (disarida.gameObject.tag == "Player")
        {
            player_iceride = false;
        }
    }


    void soltaraf() 
    {

        sol_ana_nesne.GetComponent<Rigidbody>().useGravity = false;//true yapınca pencere düşer

        sol_ana_nesne.position = sol_hedef_nesne.position; // hangi nesneyi kapatmak istiyorsak o ilk objenin pozisyonu o objenin yukarılardaki component içindeki public transform position kısmına atıyoruz

        sol_ana_nesne.transform.rotation = sol_hedef_nesne.transform.rotation;

        sol_ana_nesne.GetComponent<Animation>().Play("cam3_sol1");

        sol_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
        GetComponent<AudioSource>().Play();
    }



   
    void sagtaraf() 
    {
       
        sag_ana_nesne.GetComponent<Rigidbody>().useGravity = false;//true yapınca pencere düşer

        sag_ana_nesne.position = sag_hedef_nesne.position; // hangi nesneyi kapatmak istiyorsak o ilk objenin pozisyonu o objenin yukarılardaki component içindeki public transform position kısmına atıyoruz

        sag_ana_nesne.transform.rotation = sag_hedef_nesne.transform.rotation;

        sag_ana_nesne.GetComponent<Animation>().Play("cam3_sag");

        sag_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
        GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// As in camtamir2, the last constraints assignment leaves only position frozen on the middle
    /// object.
    /// </summary>
    void ortataraf() 
    {
        orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        orta_ana_nesne.GetComponent<Rigidbody>().useGravity = false;//true yapınca pencere düşer
      


        orta_ana_nesne.position = orta_hedef_nesne.position; // hangi nesneyi kapatmak istiyorsak o ilk objenin pozisyonu o objenin yukarılardaki component içindeki public transform position kısmına atıyoruz

        orta_ana_nesne.transform.rotation = orta_hedef_nesne.transform.rotation;

        orta_ana_nesne.GetComponent<Animation>().Play("cam3_orta1");

        orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
        GetComponent<AudioSource>().Play();
    }

    void yazi_rpr_ac()
    {
        // Unlike camtamir2's version, neither test checks ui_zaman, so the prompt follows the
        // three gravity flags every frame the player is inside.
        if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true || sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true || orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true)
        {
            cam2_buton.GetComponent<Image>().enabled = true;
            cam2_Yazi.GetComponent<Text>().enabled = true;

            cam2_Yazi.GetComponent<Animation>().Play("cam2_yazi_anim");
            cam2_buton.GetComponent<Animation>().Play("cam_tamir2_anim");

        }
        if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == false && orta_ana_nesne.GetComponent<Rigidbody>().useGravity == false)
        {
            cam2_buton.GetComponent<Image>().enabled = false;
            cam2_Yazi.GetComponent<Text>().enabled = false;

            cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
            cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");

        }


    }

    void yazi_rpr_kapa()
    {
        cam2_buton.GetComponent<Image>().enabled = false;
        cam2_Yazi.GetComponent<Text>().enabled = false;

        cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
        cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");

    }


    public void camlari_tamir_et() //2nd cam
    {
        // The branch table and its outcomes match camtamir2.camlari_tamir_et; the last three
        // branches also zero zamanaralik after the repair.
        if (zombi_iceride == false && player_iceride == true)
        {
            zamanaralik += Time.deltaTime;
            // Example: middle on, right on, left off skips the first two branches and restores the
            // right object in the third.
            if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == false && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                ortataraf();
            }

            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                soltaraf();
            }


            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == false && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                sagtaraf();
                zamanaralik = 0;
   
            }
            else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sag_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                sagtaraf();
                zamanaralik = 0;
            }

            else if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity == false && sol_ana_nesne.GetComponent<Rigidbody>().useGravity == true && ui_zaman == 0)
            {
                scoreui.gelen_puan += 5;
                puan_yazma_ui.GetComponent<Text>().enabled = true;
                puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
                ui_goster = true;
                soltaraf();
                zamanaralik = 0;
            }

        }
    }

}
