/*
 * Scripts one zombie breaking in through a window. It edges toward the glass in timed bursts, hits
 * it while three pane objects drop one by one, and moves toward an inside point. It then chases
 * the player with a NavMeshAgent and plays an attack while touching them. Trigger callbacks only
 * set the flags walk1, zombi_iceride and player_vur, and Update reads them through a fixed chain
 * of steps. walk1_zaman cycles from 0 to 2 s to switch between moving and pausing, and
 * camkirmazaman2 counts from reaching the glass to schedule the pane drops.
 */
using UnityEngine;
using UnityEngine.UI;

public class zombi4 : MonoBehaviour {


    //---------player takip----------------
    private NavMeshAgent nav;

    public float zombi_player_takip_hiz;

    private Transform player;
    
    //---cam kenarından-
    public Transform ana_nesne;
    public Transform hedef_nesne;
    public float hiz;
    private GameObject playerr;

    public float orta1_zaman;
    public float orta2_zaman;
    public float orta3_zaman;



    private bool walk1;
    private float walk1_zaman;
    /// <summary>
    /// Static, so one value is shared by every zombi4: the Start of any instance clears it, and it
    /// becomes true once any instance is inside.
    /// </summary>
    public static bool deger_tut;

    void Start() {
        deger_tut= false;
        walk1 = false;
        camkirildi = false;
        zombi_iceride = false;
        this.GetComponent<Animation>().Play("walk");
        playerr = GameObject.FindGameObjectWithTag ("Player");
		player = GameObject.FindGameObjectWithTag("Player").transform;
        orta1 = GameObject.FindGameObjectWithTag("cam3_orta1");
        orta2 = GameObject.FindGameObjectWithTag("cam3_sag1");
        orta3 = GameObject.FindGameObjectWithTag("cam3_sol1");
        player_vur = false;

        this.GetComponent<NavMeshAgent>().speed = 0;
        nav = GetComponent<NavMeshAgent>();
        // The agent stays off, at speed 0, until zombi_iceri_girdi enables it; until then the
        // zombie moves only through direct writes to its position.
        nav.enabled=false;
        
    }
    private GameObject orta1;
    private GameObject orta2;
    private GameObject orta3;
    private float camkirmazaman2;
   public static float camkirma_zaman_go;  

    private bool camkirildi;
    public bool zombi_iceride;

    private float direk_gecme_zaman;

    public Transform iceride1_nesne;
    public float iceride1_nesne_hiz;

    private bool player_vur;



	void Update () {

        walk1_zaman += Time.deltaTime;

        // Publishes the break timer as a static; with several instances it holds the value of
        // whichever one ran Update last.
        camkirma_zaman_go = camkirmazaman2;

        cam_kenar_walk1();
        sadece_vurma_cam_anim();
        camdanicerigirme();
        direkgecme();
        zombi_iceri_girdi();
        playere_vurma();

    
    }


    //-----------------------------------------------

    void OnTriggerEnter(Collider cam_kenar)//trigger collider
    {

        if (cam_kenar.gameObject.tag == "cam_kenar3")
        {
            walk1 = true;
            GetComponent<Animation>().Play("sadece_vurma_cam");

        }




        if (cam_kenar.gameObject.tag == "cam_iceride3_")
        {
            zombi_iceride = true;
        }

        if (cam_kenar.gameObject.tag == "Player")
        {
            player_vur = true;
        }
        
    }
    void OnTriggerExit (Collider  col_disarida)//trigger collider
    {
        if(col_disarida.gameObject.tag == "Player")
        {
            player_vur = false;
        }
    }

    void cam_kenar_walk1()
    {
        // Moves only in the first 0.99 s of each 2 s cycle of walk1_zaman. Lerp clamps t to 0..1
        // and reads the current positions of ana_nesne and hedef_nesne, not the zombie's own: with
        // hiz 0.5, t is 0.05, which places the zombie 5% of the way from ana_nesne to hedef_nesne.
        if (!walk1 && walk1_zaman%2 >0 && walk1_zaman%2<0.99 && !zombi_iceride && !player_vur)
        {
            transform.position = Vector3.Lerp(ana_nesne.position, hedef_nesne.position, hiz * 0.1f);
        }

    }
    void sadece_vurma_cam_anim()
    {
        if (walk1)
        {
            this.GetComponent<Animation>().Stop("walk");

            camkirmazaman2 += Time.deltaTime;

            if (orta1.GetComponent<Rigidbody>().useGravity == false || orta2.GetComponent<Rigidbody>().useGravity == false|| orta3.GetComponent<Rigidbody>().useGravity == false)
            {
            this.GetComponent<Animation>().Play("sadece_vurma_cam");    
            }

                 // The time checks overlap and all rerun each frame, so a later block overrides an
                 // earlier one. orta3 falls from 3.5 to 4.9 s, orta2 from 4.9 to 7 s and orta1
                 // from 7 to 7.6 s, and each is then held by FreezeAll. orta2 and orta1 get a +x
                 // AddForce on every frame their block runs.
                 if (camkirmazaman2 > 3.5f) { orta3.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None; orta3.GetComponent<Rigidbody>().freezeRotation = true; orta3.GetComponent<Rigidbody>().useGravity = true; orta3.GetComponent<BoxCollider>().isTrigger = true; }
            if (camkirmazaman2 > 4.9f) { orta3.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll; orta2.GetComponent<Rigidbody>().useGravity = true; orta2.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None; orta2.GetComponent<Rigidbody>().AddForce(2f, 0.00f, 0); orta2.GetComponent<BoxCollider>().isTrigger = true; }
            if (camkirmazaman2 > 7f) { orta2.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll; orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None; orta1.GetComponent<Rigidbody>().useGravity = true; orta1.GetComponent<Rigidbody>().AddForce(2f, 0.00f, 0); orta1.GetComponent<BoxCollider>().isTrigger = true; camkirildi = true; }

            if (camkirmazaman2 > 7.6f) { orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll; }



        }

    }

    void direkgecme()
    {
        // Holds only once orta1 has gravity, which is after 7 s of hitting; for example,
        // iceride1_nesne_hiz 10 gives t 0.02 along the line from ana_nesne to iceride1_nesne.
        if (walk1 && orta1.GetComponent<Rigidbody>().useGravity && orta2.GetComponent<Rigidbody>().useGravity && orta3.GetComponent<Rigidbody>().useGravity && !zombi_iceride)
        {
            camkirildi = true;
            this.GetComponent<Animation>().Stop("sadece_vurma_cam");
            this.GetComponent<Animation>().Play("direk_gec");
            transform.position = Vector3.Lerp(ana_nesne.position, iceride1_nesne.position, iceride1_nesne_hiz*0.002f);
        }


    }
    void camdanicerigirme()
    {
        
       
    }
    void zombi_iceri_girdi()
    {
        if (zombi_iceride && !player_vur)
        {
            nav.enabled = true;
            GetComponent<BoxCollider>().enabled = true;
            deger_tut = true;
            walk1 = false;
            this.GetComponent<Animation>().Stop("direk_gec");
            this.GetComponent<Animation>().Play("walk");
            nav.SetDestination(player.position);
            // Speed is set only in the first half of the 2-second cycle; the second half sets it
            // back to 0 below.
            if (walk1_zaman % 2 > 0 && walk1_zaman % 2 < 0.99)
            {
                this.GetComponent<NavMeshAgent>().speed = zombi_player_takip_hiz;
            }

        }
        // Runs even before the zombie is inside. At 1.5 s into the cycle the agent stops, and from
        // 0.99 to 1 s the speed is left as it was.
        if (walk1_zaman %2>1 && walk1_zaman <1.99)
        {
            this.GetComponent<NavMeshAgent>().speed = 0;
        }
        if (walk1_zaman >2)
        {
            walk1_zaman = 0;
        }
    }
    void playere_vurma()
    {
        // Play is called every frame while the player overlaps the trigger, and the walking and
        // chasing steps are skipped during that time.
        if (player_vur)
        {
            this.GetComponent<Animation>().Play("player_vurma");
        }
    }
   

    






}
