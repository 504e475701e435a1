/*
 * Drives one enemy that chases the player with a NavMeshAgent, plays an attack clip while the
 * player is inside its trigger, and runs a timed sequence around three objects tagged cam1_orta1
 * to cam1_orta3, whose Rigidbody useGravity flags serve as the sequence state. Update advances
 * camagelmezaman and direkgeccam together and pulses the enemy along +x. It then calls camkirma,
 * which turns gravity on for the three objects one by one. Once all three have gravity,
 * camdanicerigirme, camdanicerigirme2 and camdancikma move the enemy through fixed offsets at set
 * times. camdangirdi selects between the two all-gravity branches, and the early returns in Update
 * mean the order of its checks decides which steps run on a frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class zombi : MonoBehaviour
{
    Transform player;
    NavMeshAgent nav;

    GameObject orta1;
    GameObject orta2;
    GameObject orta3;

    GameObject camageldi;

    float zaman1=0;

    int camtur=0;
    /// <summary>
    /// Main sequence clock. It advances only on Update frames that get past the attack return. It
    /// gates the +x pulses before 34.5 s and the smash after 32.2 s, and it is zeroed once when the
    /// engelyokgec branch starts.
    /// </summary>
    float camagelmezaman=0;

    public  float zombihiz 	= 0.06f;

    /// <summary>
    /// Set to 1 on the first frame all three objects have gravity while direkgeccam is at most 41.
    /// If that first frame comes later, it stays 0 and the camdangirdi == 0 branch keeps handling
    /// the climb.
    /// </summary>
    public int camdangirdi=0;
    float camkirmazaman2=0;

    float camkirzaman=0;
    /// <summary>
    /// Never reset. It advances on the same frames as camagelmezaman, so both read the same until
    /// camagelmezaman is zeroed; its value picks the climb offsets between 41.5 and 44.8 and the
    /// exit from 45 on.
    /// </summary>
    float direkgeccam=0;
    float camdanicergirme=0;

    /// <summary>
    /// Time spent in the branch that needs direkgeccam above 50 and camdangirdi at 1; its 0.6 to 7
    /// s span runs the second climb.
    /// </summary>
    float engelyokgec=0;


    public float vurmazaman_ara = 1.33f;
    public int hasar_kac = 1;

    bool playerrange;

    /// <summary>
    /// Time since vurma last reset it, compared with vurmazaman_ara in both Update and FixedUpdate.
    /// </summary>
    float zombi_zaman_hasar;

    /// <summary>
    /// Position within the attack clip's 1.3 s loop while the player is in range; leaving the
    /// trigger does not clear it.
    /// </summary>
    float zombi_hasar_anim;

    GameObject oyuncuu;
    public int playercann;

    float vurma_sayac;

   
	void Awake ()
	{
        oyuncuu = GameObject.FindGameObjectWithTag("oyuncu");

        player = GameObject.FindGameObjectWithTag ("Player").transform;
		nav = GetComponent <NavMeshAgent> ();
        // The value assigned to the int field is a copy taken once here and does not follow later
        // changes. The objects tagged oyuncu and Player must exist, since both lookups are
        // dereferenced at once.
        playercann = oyuncuu.GetComponent<player_can>().playercan;
    }
    void Start ()
    {
        playerrange = false;
        orta1=GameObject.FindGameObjectWithTag ("cam1_orta1");
        orta2=GameObject.FindGameObjectWithTag ("cam1_orta2");
		orta3= GameObject.FindGameObjectWithTag ("cam1_orta3");

        GetComponent<Animation>().Play("walk");

		camdangirdi = 0;
	}

    void FixedUpdate()
    {
        // vurma only resets zombi_zaman_hasar, so with the default vurmazaman_ara of 1.33 this
        // happens about once per 1.33 s of contact, at physics-step granularity.
        if (playerrange == true && zombi_zaman_hasar > vurmazaman_ara)
        {
            vurma();
        }// playerrange :true
    }// fixedupdate

    /// <summary>
    /// Does not advance zombi_hasar_anim itself, so it plays the clip only when Update has already
    /// moved the counter past 0.01.
    /// </summary>
    public void vurma2()
    {
        if (zombi_hasar_anim > 0.01f)
        {
            GetComponent<Animation>().Stop("walk");
            GetComponent<Animation>().Play("player_vurma");


            if (zombi_hasar_anim > 1.3)
            {
                zombi_hasar_anim = 0;
            }
        }//zombi_hasar_anim > 0.01f
    }

    void Update ()
	{
        // Grows even while the player is away, so vurma runs on the first physics step after the
        // player enters if more than vurmazaman_ara has passed.
        zombi_zaman_hasar += Time.deltaTime;
        if (playerrange == true && zombi_zaman_hasar > vurmazaman_ara)
        {
        }


        if (playerrange == true)
        {
            zombi_hasar_anim += Time.deltaTime;
            // Wraps to 0 above 1.3. On the frame of the wrap the 0.01 test below fails, so one
            // frame per cycle falls through to the chase and sequence code. Every other in-range
            // frame returns here and skips them, timers included.
            if (zombi_hasar_anim > 1.3)
            {
                zombi_hasar_anim = 0;
            }
            if (zombi_hasar_anim > 0.01)
            {
                GetComponent<Animation>().Stop("walk");
                GetComponent<Animation>().Play("player_vurma");
                return;

            }
        }//playerrange == true


        // The destination is refreshed on every frame that passes the attack return, while the
        // code below also moves transform.position directly.
        nav.SetDestination (player.position);

		camagelmezaman += Time.deltaTime;

        direkgeccam += Time.deltaTime;

        

    
		// Each qualifying frame adds zombihiz to x without Time.deltaTime, so the step is per
		// frame. At 60 fps about 59 frames in the first 0.99 s of each 2 s cycle move it roughly
		// 3.5 units with the default 0.06.
		if (camagelmezaman < 34.5f && camagelmezaman%2>0 && camagelmezaman%2<0.99f) 
		{
		    Vector3 kosma_araliklari = new Vector3(zombihiz, 0f, 0f);
        	transform.position= transform.position+kosma_araliklari;
		}
		if(camagelmezaman % 2 > 1 && camagelmezaman < 1.95f)
		{
		}


		// Together with the inner checks, this calls camkirma on frames where camagelmezaman
		// exceeds 32.2 and at least one object still has gravity off. If called every frame from
		// 32.2, the last object falls 7 s later, near 39.2, and the calls stop.
		if (camagelmezaman>22.4f && orta1.GetComponent<Rigidbody> ().useGravity == false || orta2.GetComponent<Rigidbody> ().useGravity == false || orta3.GetComponent<Rigidbody> ().useGravity == false) 
		{
		
			if (orta1.GetComponent<Rigidbody> ().useGravity == false || orta2.GetComponent<Rigidbody> ().useGravity == false || orta3.GetComponent<Rigidbody> ().useGravity == false) 
			{
				if (camagelmezaman > 32.2f) 
				{
                    camkirma();
                }
			}

		}

		// Entered when direkgeccam passes 50 with camdangirdi at 1. Because camagelmezaman is
		// zeroed on entry, the +x pulses below start 22.5 s into the branch.
		if (orta1.GetComponent<Rigidbody> ().useGravity == true && orta2.GetComponent<Rigidbody> ().useGravity == true && orta3.GetComponent<Rigidbody> ().useGravity == true && direkgeccam>50.0f && camdangirdi == 1) 
		{


			// Zeroed once, on the first frame of this branch (engelyokgec still 0), so the timer
			// counts again from here and camdancikma's speed pulse can run.
			if (engelyokgec == 0f) camagelmezaman = 0f;



			engelyokgec += Time.deltaTime;
			

			if (camagelmezaman>22.5f && camagelmezaman < 32f) 
			{
				if (camagelmezaman%2>0 && camagelmezaman%2<0.99f) 
					{
					    Vector3 kosma_araliklari = new Vector3(zombihiz, 0f, 0f);
        				transform.position= transform.position+kosma_araliklari;
					}
				if(camagelmezaman % 2 > 1 && camagelmezaman < 1.97f)
				{
				}
			}


			// Between 0.6 and 7 s of engelyokgec the climb clip plays, and camdanicerigirme2
			// applies its four offsets at 2.5, 3.4, 4.7 and 5.8 s.
			if(engelyokgec > 0.6f && engelyokgec < 7f)
			{
				GetComponent<Animation>().Stop("walk");
				GetComponent<Animation>().Play ("direk_gec");
                camdanicerigirme2();
			}

            if (engelyokgec > 7f)
            {
                GetComponent<Animation>().Stop("direk_gec");
                GetComponent<Animation>().Play("walk");
                if (camagelmezaman % 2 > 0 && camagelmezaman % 2 < 0.99f)
                {
                }
            }
            if (engelyokgec % 2 > 1 && camagelmezaman < 1.95f)
            {
            }
				
		}

        /// direk_gec olayı...
        /// 
        if (orta1.GetComponent<Rigidbody>().useGravity == true && orta2.GetComponent<Rigidbody>().useGravity == true && orta3.GetComponent<Rigidbody>().useGravity == true && camdangirdi == 0)
        {

            // If the first all-gravity frame comes late (direkgeccam above 41), control goes
            // straight to the offsets and returns, so camdangirdi stays 0 and the clip and flag
            // below are skipped.
            if (direkgeccam > 41f)
            {
                camdanicerigirme();
                return;
            }//direkgeccam

            if (direkgeccam > 50f)
            {
                camdancikma();
            }


            // Reached when all three objects fall before direkgeccam reaches 41, as in the trace
            // where the smash ends near 39.2. The flag then hands the rest of this frame, and the
            // frames after it, to the camdangirdi == 1 branch.
            GetComponent<Animation>().Stop("walk");

            GetComponent<Animation>().Play("direk_gec");
           

            camdangirdi = 1;

        }
        //useGravity
        



        if(orta1.GetComponent<Rigidbody> ().useGravity == true && orta2.GetComponent<Rigidbody> ().useGravity == true && orta3.GetComponent<Rigidbody> ().useGravity == true && camdangirdi == 1)
        {
            // The offsets in camdanicerigirme use windows 0.02 to 0.04 s wide, about one or two
            // frames at 60 fps, and each offset is added once per frame that lands in a window.
            if (direkgeccam > 41f)
            {
                camdanicerigirme();

            }

            // Not during the second climb, so its walk clip does not cut the climb clip.
            if(direkgeccam > 45f && !(engelyokgec > 0.6f && engelyokgec < 7f))
            {
                camdancikma();

            }


        }

    }// update



    private void camdancikma()
    {
        // Called every frame from 45 on, so these steps repeat on each call rather than running
        // once.
        GetComponent<BoxCollider>().enabled = true;

        // Speed starts at 0 on each call, so the agent moves only on frames where the check below
        // sets 1. For example, camagelmezaman 46.3 (remainder 0.3) gives speed 1, and 47.3
        // (remainder 1.3) leaves it at 0.
        GetComponent<NavMeshAgent>().speed = 0.0f;

        GetComponent<Animation>().Stop("direk_gec");

        GetComponent<Animation>().Play("walk");

        
        if (direkgeccam > 22f)
        {
            if (camagelmezaman % 2 > 0 && camagelmezaman % 2 < 0.99f)
            {
                GetComponent<NavMeshAgent>().speed = 1.0f;
            }//if . 0.99f
        }//camagelmezaman % 2 > 1

        if (camagelmezaman % 2 > 1 && camagelmezaman < 1.95f)
        {
            GetComponent<NavMeshAgent>().speed = 0f;
        }
        

    }//camdancıkma


    private void camdanicerigirme()
    {

        // Per frame inside the windows, the four offsets sum to 0.77 on x and 0 on y, so the climb
        // ends at its starting height when each window catches one frame.
        if (direkgeccam > 41.5f && direkgeccam < 41.52f)
        {
            Vector3 kosma_araliklari = new Vector3(0.17f, 0.04f, 0f); ;
            transform.position = transform.position + kosma_araliklari;
        }
        if (direkgeccam > 42.4f && direkgeccam < 42.44f)
        {
            Vector3 kosma_araliklari = new Vector3(0.17f, 0f, 0f);
            transform.position = transform.position + kosma_araliklari;
        }
        if (direkgeccam > 43.7f && direkgeccam < 43.74f)
        {
            Vector3 kosma_araliklari = new Vector3(0.33f, 0f, 0f);
            transform.position = transform.position + kosma_araliklari;
        }
        if (direkgeccam > 44.8f && direkgeccam < 44.82f)
        {
            Vector3 kosma_araliklari = new Vector3(0.10f, -0.04f, 0f);
            transform.position = transform.position + kosma_araliklari;
        }


    }//zomi geri çıkma


    private void camkirma()
    {

        // Accumulates only on frames this method is called, so attack frames push each drop later.
        // The drops come at 3.5, 4.9 and 7.0 s, in the order orta3, orta2, orta1.
        camkirmazaman2 += Time.deltaTime;

        GetComponent<Animation>().Stop("walk");
        GetComponent<Animation>().Play("sadece_vurma_cam");



        if (camkirmazaman2 > 3.5f)
        {
            orta3.GetComponent<Rigidbody>().useGravity = true;
        }//orta3

        if (camkirmazaman2 > 4.9f)
        {
            orta2.GetComponent<Rigidbody>().useGravity = true;
        }//orta2

        if (camkirmazaman2 > 7.0f)
        {
            orta1.GetComponent<Rigidbody>().useGravity = true;
        }//orta1



    }//camayı kırıp geçme


    /// <summary>
    /// zaman1 wraps after 7.6 s and counts a lap in camtur, while camkirzaman keeps growing, so its
    /// gravity changes hold once made.
    /// </summary>
    void yurume()
	{
		camkirzaman += Time.deltaTime;
		zaman1 += Time.deltaTime;

		GetComponent<Animation> ().Play ("sadece_vurma_cam");
		if (zaman1 > 5.6f && zaman1 < 5.62f)
		{
			Vector3 kosma_araliklari = new Vector3 (0.20f, 0f, 0f);
			transform.position = transform.position + kosma_araliklari;

		}
		if (zaman1 > 6.5f && zaman1 < 6.65f)
		{
			Vector3 kosma_araliklari = new Vector3 (0.037f, 0f, 0f);
			transform.position = transform.position + kosma_araliklari;

		}
		if (zaman1 > 7.4f && zaman1 < 7.57f)
		{
			Vector3 kosma_araliklari = new Vector3 (0.031f, 0f, 0f);
			transform.position = transform.position + kosma_araliklari;

		}

		if (camkirzaman > 3.5f)
		{
			orta3.GetComponent<Rigidbody> ().useGravity = true;

		}

		if (camkirzaman > 4.9f)
		{
			orta2.GetComponent<Rigidbody> ().useGravity = true;

		}


        ///
        ///  sadece_vurma_cam
		if (zaman1 > 7.6f)
		{
			zaman1 = 0;
			camtur += 1;
			GetComponent<Animation> ().Stop ("sadece_vurma_cam");
			GetComponent<Animation> ().Play ("direk_gec");
		}
	}//yürüme

   private  void camdanicerigirme2()
    {



        // Same offsets as camdanicerigirme, keyed to engelyokgec, which counts from entry into its
        // branch.
        if (engelyokgec > 2.5f && engelyokgec < 2.52f)
        {
            Vector3 kosma_araliklari = new Vector3(0.17f, 0.04f, 0f); ;
            transform.position = transform.position + kosma_araliklari;
        }
        if (engelyokgec > 3.4f && engelyokgec < 3.44f)
        {
            Vector3 kosma_araliklari = new Vector3(0.17f, 0f, 0f);
            transform.position = transform.position + kosma_araliklari;
        }
        if (engelyokgec > 4.7f && engelyokgec < 4.74f)
        {
            Vector3 kosma_araliklari = new Vector3(0.33f, 0f, 0f);
            transform.position = transform.position + kosma_araliklari;
        }
        if (engelyokgec > 5.8f && engelyokgec < 5.82f)
        {
            Vector3 kosma_araliklari = new Vector3(0.10f, -0.04f, 0f);
            transform.position = transform.position + kosma_araliklari;
        }

    }//zomi geri çıkma





    /// /----------------------rancodlama -------------------------------------------
    ///
    /// 



    void OnTriggerEnter(Collider range_iceride)
    {
        // playerrange is the single switch that sends Update and FixedUpdate into the attack
        // logic.
        if(range_iceride.gameObject.tag == "Player")
        {
            playerrange = true;
        }//range_iceride
    }//range_iceride



    void OnTriggerExit(Collider range_disarida)
    {
        if (range_disarida.gameObject.tag == "Player")
        {
            playerrange = false;
        }//range_disarida
    }//range_disarida


    public void vurma()
    {
        zombi_zaman_hasar = 0; 
    }




}//class
