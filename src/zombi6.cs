/*
 * Scripts one zombie breaking in through a window. It walks toward the glass in timed bursts,
 * turns and hits it while three pane objects fall in sequence, and moves toward an inside point.
 * It then chases the player on the NavMesh and attacks on contact. Trigger callbacks set walk1,
 * zombi_iceride and player_vur, and Update passes through a fixed chain of steps that act on them.
 * walk1_zaman cycles from 0 to 2 s to gate movement, and camkirmazaman2 counts from reaching the
 * glass to schedule the drops. zombi5_cam_ses reads this timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class zombi6 : MonoBehaviour {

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
    private GameObject orta1;
    private GameObject orta2;
    private GameObject orta3;
    private float camkirmazaman2;
   /// <summary>
   /// Static and read by zombi5_cam_ses for the glass sound; with more than one zombi6 it holds the
   /// value of whichever one ran Update last.
   /// </summary>
   public static float camkirma_zaman_go;   
    private bool camkirildi;
    public bool zombi_iceride;

    private float direk_gecme_zaman;

    public Transform iceride1_nesne;
    public float iceride1_nesne_hiz;

    public static bool deger_tut;
    private bool player_vur;
    private float zombi_cevirr;
    private bool zombi_cevir_;

    void Start () {
        deger_tut = false;
        walk1 = false;
        camkirildi = false;
        zombi_iceride = false;
        this.GetComponent<Animation>().Play("walk");
        playerr = GameObject.FindGameObjectWithTag ("Player");
		player = GameObject.FindGameObjectWithTag("Player").transform;
        orta1 = GameObject.FindGameObjectWithTag("cam5_orta1");
        orta2 = GameObject.FindGameObjectWithTag("cam5_sag1");
        orta3 = GameObject.FindGameObjectWithTag("cam5_sol1");
        player_vur = false;

        this.GetComponent<NavMeshAgent>().speed = 0;
        nav = GetComponent<NavMeshAgent>();
        // The agent is off at speed 0 until zombi_iceri_girdi enables it, so before then only
        // direct position writes move the zombie.
        nav.enabled = false;
        
    }
	
	

	void Update () {

        walk1_zaman += Time.deltaTime;
        camkirma_zaman_go = camkirmazaman2;
        zombi_cevir();
        cam_kenar_walk1();
        // The break step runs before direkgecme, so the frame in which orta1 gets gravity also
        // starts direk_gec.
        sadece_vurma_cam_anim();
        camdanicerigirme();
        direkgecme();
        zombi_iceri_girdi();
        playere_vurma();

    
    }

    void OnTriggerEnter(Collider cam_kenar)//trigger collider
    {

        if (cam_kenar.gameObject.tag == "cam_kenar5")
        {
            walk1 = true;
            GetComponent<Animation>().Play("sadece_vurma_cam");
          
        }

        if (cam_kenar.gameObject.tag == "cam_iceride5")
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
        // Only in the first 0.99 s of each 2 s cycle. Lerp clamps t to 0..1 and reads the current
        // positions of ana_nesne and hedef_nesne, not the zombie's: with hiz 0.5, t is 0.05, which
        // places the zombie 5% of the way from ana_nesne to hedef_nesne.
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

                 // The checks overlap and all rerun each frame, so a later block overrides an
                 // earlier one. orta3 falls from 3.5 to 4.9 s, orta2 from 4.9 to 7 s and orta1
                 // from 7 to 8.3 s, each then locked by FreezeAll. orta2 and orta1 get a -x
                 // AddForce on every frame their block runs.
                 if (camkirmazaman2 > 3.5f) { orta3.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None; orta3.GetComponent<Rigidbody>().freezeRotation = true; orta3.GetComponent<Rigidbody>().useGravity = true; orta3.GetComponent<BoxCollider>().isTrigger = true; }
            if (camkirmazaman2 > 4.9f) { orta3.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll; orta2.GetComponent<Rigidbody>().useGravity = true; orta2.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None; orta2.GetComponent<Rigidbody>().AddForce(-2f, 0.00f, 0); orta2.GetComponent<BoxCollider>().isTrigger = true; }
            if (camkirmazaman2 > 7f) { orta2.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll; orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None; orta1.GetComponent<Rigidbody>().useGravity = true; orta1.GetComponent<Rigidbody>().AddForce(-2f, 0.00f, 0); orta1.GetComponent<BoxCollider>().isTrigger = true; camkirildi = true; }

            if (camkirmazaman2 > 8.3f) { orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll; }



        }

    }

    void direkgecme()
    {
        // Holds only after 7 s, when all panes have gravity; for example, iceride1_nesne_hiz 10
        // gives t 0.02 toward iceride1_nesne.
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
        // Runs every frame while inside and not touching the player. Clearing walk1 stops the
        // break timer and direkgecme, and the destination tracks the player's current position.
        if (zombi_iceride && !player_vur)
        {
            GetComponent<BoxCollider>().enabled = true;
            nav.enabled = true;
            deger_tut = true;
            walk1 = false;
            this.GetComponent<Animation>().Stop("direk_gec");
            this.GetComponent<Animation>().Play("walk");
            nav.SetDestination(player.position);
            if (walk1_zaman % 2 > 0 && walk1_zaman % 2 < 0.99)
            {
                this.GetComponent<NavMeshAgent>().speed = zombi_player_takip_hiz;
            }

        }
        // Runs even before the zombie is inside: at 1.5 s into the cycle the agent stands still,
        // and from 0.99 to 1 s its speed is left unchanged.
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
        if (player_vur)
        {
            // Called every frame while the player overlaps, and chasing is skipped during that
            // time.
            this.GetComponent<Animation>().Play("player_vurma");
        }
    }
    void zombi_cevir()
    {if (walk1)
        {
            // The latch keeps zombi_cevirr counting after zombi_iceri_girdi clears walk1, so the
            // turn window is measured from first reaching the glass.
            zombi_cevir_ = true;
        } 
        if (zombi_cevir_)
        {
            zombi_cevirr += Time.deltaTime;
        }
        // Turns 300 degrees a second (5 a frame at 60 fps) during 0.3 to 0.8 s after reaching
        // the glass.
        if (zombi_cevirr >0.3f && zombi_cevirr<0.8f)
        {
            // Over the 0.5 s window this comes to about 150 degrees.
            GetComponent<Transform>().Rotate(0, 300 * Time.deltaTime, 0);
        }

    }
    
   






}
