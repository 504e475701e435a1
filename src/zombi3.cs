/*
 * Follows zombi2's flow for a second window. It lerps toward hedef_nesne, knocks loose objects
 * tagged cam2_orta1, cam2_sag1 and cam2_sol1 after a cam_kenar2 trigger, climbs toward
 * iceride1_nesne, and chases the player after cam_iceride2. Unlike zombi2, it pushes the falling
 * objects toward +x, plays no periodic sound, keeps hiz as set, and never resets its smash timer,
 * so the drops and the windows watched by zombi3_cam_ses pass once. Flags set in the trigger
 * callbacks gate the steps Update calls in fixed order.
 */
using UnityEngine;

public class zombi3 : MonoBehaviour 
{

	NavMeshAgent nav;
	public float zombi_player_takip_hiz=0.3f;
	Transform player;
	public Transform ana_nesne;
	public Transform hedef_nesne;
	public float hiz;
	GameObject playerr;

	public float orta1_zaman = 0.0f;
	public float orta2_zaman = 0.0f;
	public float orta3_zaman = 0.0f;
	bool walk1;
	float walk1_zaman;
	GameObject orta1;
	GameObject orta2;
	GameObject orta3;

	float camkirmazaman2;

	/// <summary>
	/// Static and shared by every zombi3, read by zombi3_cam_ses. It is copied each frame before
	/// the timer advances, so readers see the previous frame's value.
	/// </summary>
	public static float camkirma_zanan_go;

	bool camkirildi;
	public bool zombi_iceride;
	float direk_gecme_zaman;

	public Transform iceride1_nesne;
	public float iceride1_nesne_hiz;


	bool player_vur;
	/// <summary>
	/// Separate from zombi2's flag of the same name. It is set by the inside step and cleared by
	/// each Start.
	/// </summary>
	public static bool deger_tut;

	// Use this for initialization
	void Start () 
	{
		deger_tut = false;

		walk1 = false;

		camkirildi = false;

		zombi_iceride = false;

		GetComponent<Animation> ().Play ("walk");

		playerr = GameObject.FindGameObjectWithTag("Player");

		player = GameObject.FindGameObjectWithTag ("Player").transform;


		orta1 = GameObject.FindGameObjectWithTag ("cam2_orta1");
		orta2 = GameObject.FindGameObjectWithTag ("cam2_sag1");
		orta3 = GameObject.FindGameObjectWithTag ("cam2_sol1");

		player_vur = false;
        GetComponent<NavMeshAgent>().speed = 0.0f;
        nav = GetComponent <NavMeshAgent> ();
    }//start
	
	// Update is called once per frame
	void Update () 
	{


		walk1_zaman += Time.deltaTime;

		camkirma_zanan_go = camkirmazaman2;
		cam_kenar_walk1 ();

		sadece_vurma_cam_anim ();
		camdanicerigirme ();
		direkgecme ();

		zombi_iceri_girdi ();

		playere_vurma ();





	}//update

	void OnTriggerEnter(Collider cam_kenar)
	{

		if (cam_kenar.gameObject.tag == "cam_kenar2")
		{

			walk1 = true;

			GetComponent<Animation> ().Play ("sadece_vurma_cam");

		}// cam kenar

		if (cam_kenar.gameObject.tag == "cam_iceride2")
		{
			zombi_iceride = true;



		}// cam kenar


		if (cam_kenar.gameObject.tag == "Player")
		{
			player_vur = true;





		}// cam kenar

	}// cam kenar


	void OnTriggerExit(Collider col_disarida)
	{

		if (col_disarida.gameObject.tag == "Player")
		{
			player_vur = false;



		}// Player dısarda

	}// col_disarda




	private void cam_kenar_walk1()
	{

		if (walk1 == false && walk1_zaman % 2 >0 && walk1_zaman % 2 <0.99f && zombi_iceride == false && player_vur == false)
		{

			// The fraction is hiz*0.1 from ana_nesne's current position; for example, hiz 0.05
			// gives 0.005. This runs only in the first 0.99 s of each walk1_zaman cycle.
			transform.position = Vector3.Lerp(ana_nesne.position, hedef_nesne.position, hiz * 0.1f);


		}//walk1)




	}//walk 1





	private void sadece_vurma_cam_anim()
	{
		if (walk1 == true)
		{
			GetComponent<Animation> ().Stop ("walk");
            camkirmazaman2 += Time.deltaTime;

            if(orta1.GetComponent<Rigidbody>().useGravity == false || orta2.GetComponent<Rigidbody>().useGravity == false || orta3.GetComponent<Rigidbody>().useGravity == false)
            {
                GetComponent<Animation> ().Play ("sadece_vurma_cam");
                }//if

                if(orta1.GetComponent<Rigidbody>().useGravity == true && orta2.GetComponent<Rigidbody>().useGravity == true && orta3.GetComponent<Rigidbody>().useGravity == true)
            {

                }//if

                // The steps rerun in order each frame, so a later FreezeAll overrides the None set
                // just before it. At 8.5 s all three end the frame frozen.
                if(camkirmazaman2 > 3.5f)
            {
        
                orta3.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                orta3.GetComponent<Rigidbody>().freezeRotation = true;
                orta3.GetComponent<Rigidbody>().useGravity = true;
                orta3.GetComponent<BoxCollider>().isTrigger = true;


                }//if

                if (camkirmazaman2 > 4.9f)
            {

                orta3.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;

                orta2.GetComponent<Rigidbody>().useGravity = true;
                orta2.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                // Uses the default ForceMode.Force. It is applied on each frame of this step, so
                // the push builds over the frames after 4.9 s.
                orta2.GetComponent<Rigidbody>().AddForce(2, 0f, 0f);
                orta2.GetComponent<BoxCollider>().isTrigger = true;

                }//if

                    if (camkirmazaman2 > 7.0f)
                    {

                        orta2.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                        orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                        orta1.GetComponent<Rigidbody>().useGravity = true;
                        orta1.GetComponent<Rigidbody>().AddForce(2, 0f, 0f);
                        orta1.GetComponent<BoxCollider>().isTrigger = true;
                        camkirildi = true;
                    }//if



                    // With no reset, the timer keeps growing while walk1 is true, so every later
                    // frame ends with orta1 frozen again.
                    if (camkirmazaman2 > 8.3f)
                    {
                        orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                    }



                }

            }// cam_anim sadece vurma


            private void direkgecme()
            {

                // Its lerp fraction, iceride1_nesne_hiz*0.002, is taken from ana_nesne each frame
                // until the cam_iceride2 trigger sets zombi_iceride.
                if (walk1 == true && orta1.GetComponent<Rigidbody>().useGravity == true && orta2.GetComponent<Rigidbody>().useGravity == true && orta3.GetComponent<Rigidbody>().useGravity == true && zombi_iceride == false)
                {
                    camkirildi = true;
                    GetComponent<Animation> ().Stop ("sadece_vurma_cam");
                    GetComponent<Animation> ().Play ("direk_gec");
                    transform.position = Vector3.Lerp(ana_nesne.position, iceride1_nesne.position, iceride1_nesne_hiz * 0.002f);


		}

	}//direkgeme




	private void camdanicerigirme()
	{
		if (camkirildi == true) 
		{
		}//camk....if


	}//zomi geri çıkma






	private void zombi_iceri_girdi()
	{

		// Clearing walk1 stops the smash timer and the climb, and this block repeats every frame
		// while the enemy is inside and not in contact.
		if (zombi_iceride == true && player_vur == false)
		{
			GetComponent<BoxCollider>().enabled = true;
			deger_tut = true;
			walk1 = false;


			GetComponent<Animation>().Stop("direk_gec");

			GetComponent<Animation>().Play("walk");


			nav.SetDestination (player.position);
			if (walk1_zaman % 2 > 0 && walk1_zaman % 2 < 0.99f) 
			{
				GetComponent<NavMeshAgent>().speed = zombi_player_takip_hiz;
			}//if . 0.99f

		}

		// Pursuit speed is set back to zero in the second half of the 2 s cycle.
		if (walk1_zaman % 2 > 1 && walk1_zaman < 1.99f)
		{
			GetComponent<NavMeshAgent>().speed = 0.0f;
		}

		// Keeps walk1_zaman between about 0 and 2, which every cycle check in this class relies
		// on.
		if (walk1_zaman > 2.0f)
		{
			walk1_zaman = 0;

		}


	}//zombi_içeri 

	private void playere_vurma()
	{

		if (player_vur == true)
		{
			// Plays on every frame the player is inside the trigger.
			GetComponent<Animation> ().Play ("player_vurma");
		}

		if (player_vur == false)
		{
		}




	}// playere_vurma



}
