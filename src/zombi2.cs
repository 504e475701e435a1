/*
 * Moves an enemy toward a window by lerping from ana_nesne toward hedef_nesne. After touching a
 * trigger tagged cam_kenar1 it knocks loose three objects tagged cam1_orta1 to cam1_orta3 on a
 * timer, then climbs toward iceride1_nesne once all three have gravity. After touching
 * cam_iceride1 it chases the player with its NavMeshAgent at pulsed speed. The trigger callbacks
 * set walk1, zombi_iceride and player_vur, which gate the steps Update calls in a fixed order each
 * frame. Two statics publish state to other classes.
 */
using UnityEngine;

public class zombi2 : MonoBehaviour 
{

	NavMeshAgent nav;

	public float zombi_player_takip_hiz=0.3f;

	Transform player;
	public GameObject isikkkk;

	public GameObject gozz;

	public Transform ana_nesne;
	public Transform hedef_nesne;
	public float hiz;
	GameObject playerr;

	public float orta1_zaman = 0.0f;
	public float orta2_zaman = 0.0f;
	public float orta3_zaman = 0.0f;

	bool walk1;
	float walk1_zaman;


	float walk2_zaman;

	GameObject orta1;
	GameObject orta2;
	GameObject orta3;

	float camkirmazaman2;

	/// <summary>
	/// Static, so one value is shared by every zombi2 and read by zombi2_cam_ses. Each instance
	/// overwrites it every frame, so with several instances the last Update to run wins.
	/// </summary>
	public static float camkirma_zaman_go;

	bool camkirildi;

	public bool zombi_iceride;
	float direk_gecme_zaman;

	public Transform iceride1_nesne;
	public float iceride1_nesne_hiz;

	bool player_vur;

	/// <summary>
	/// Shared flag set once any instance reaches the inside step; each Start sets it back to false.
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


		orta1 = GameObject.FindGameObjectWithTag ("cam1_orta1");
		orta2 = GameObject.FindGameObjectWithTag ("cam1_orta2");
		orta3 = GameObject.FindGameObjectWithTag ("cam1_orta3");

		player_vur = false;
        GetComponent<NavMeshAgent>().speed = 0.0f;
        nav = GetComponent <NavMeshAgent> ();
    }//start
	
	// Update is called once per frame
	void Update () 
	{

		walk2_zaman += Time.deltaTime;

		walk1_zaman += Time.deltaTime;

		// Copied before sadece_vurma_cam_anim advances the timer, so readers see the previous
		// frame's value.
		camkirma_zaman_go = camkirmazaman2;


	// walk2_zaman is reset to 0 when the sound plays, so the modulo only matters at 32 s and the
	// sound plays about every 32 s.
	if (walk2_zaman % 33f >=32.0f)
	{
			// ses cal
			GetComponent<AudioSource> ().Play ();
			walk2_zaman = 0; 

		}
		cam_kenar_walk1 ();

		sadece_vurma_cam_anim ();
		camdanicerigirme ();
		direkgecme ();

		zombi_iceri_girdi ();
		playere_vurma ();

        // lwl_kontrol2.zombi_sayi (the kills) of one or more raises hiz to 0.08, which speeds the approach
        // lerp.
        if(lwl_kontrol2.zombi_sayi >= 1)
        {
            hiz = 0.08f;
        }

	}//update

	void OnTriggerEnter(Collider cam_kenar)
	{

		if (cam_kenar.gameObject.tag == "cam_kenar1")
		{

			walk1 = true;

			GetComponent<Animation> ().Play ("sadece_vurma_cam");

		}// cam kenar

		if (cam_kenar.gameObject.tag == "cam_iceride1")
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

			// The lerp fraction is hiz*0.1 from ana_nesne's current position; for example, hiz
			// 0.08 gives 0.008, or 0.8% of the way toward hedef_nesne. This step runs only in the
			// first 0.99 s of walk1_zaman's cycle.
			transform.position = Vector3.Lerp(ana_nesne.position, hedef_nesne.position, hiz * 0.1f);



		}//walk1)


	}//walk 1





	private void sadece_vurma_cam_anim()
	{
		if (walk1 == true)
		{
			GetComponent<Animation> ().Stop ("walk");
            camkirmazaman2 += Time.deltaTime;


            if (orta1.GetComponent<Rigidbody>().useGravity == false || orta2.GetComponent<Rigidbody>().useGravity == false || orta3.GetComponent<Rigidbody>().useGravity == false)
            {
                GetComponent<Animation> ().Play ("sadece_vurma_cam");
            }//if

            if (orta1.GetComponent<Rigidbody>().useGravity == true && orta2.GetComponent<Rigidbody>().useGravity == true && orta3.GetComponent<Rigidbody>().useGravity == true)
            {

            }//if

            // These steps rerun in order every frame, so a later FreezeAll overrides the None an
            // earlier step just set. At 7.5 s orta3 ends frozen by the 4.9 step and orta2 by the
            // 7.0 step, while orta1 stays free until 8.3.
            if (camkirmazaman2 > 3.5f)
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
                orta2.GetComponent<Rigidbody>().AddForce(-2f, 0f, 0f);
                orta2.GetComponent<BoxCollider>().isTrigger = true;

            }//if

            if (camkirmazaman2 > 7.0f)
            {

                orta2.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                orta1.GetComponent<Rigidbody>().useGravity = true;
                orta1.GetComponent<Rigidbody>().AddForce(-2f, 0f, 0f);
                orta1.GetComponent<BoxCollider>().isTrigger = true;
                camkirildi = true;
            }//if



            // The timer resets here, so while walk1 stays true the drops and the zombi2_cam_ses
            // windows repeat from 3.5 s.
            if(camkirmazaman2 > 8.3f)
            {
                orta1.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                camkirmazaman2 = 0.0f;
                
            }

		}

	}// cam_anim sadece vurma


	private void direkgecme()
	{

		// Runs every frame from the moment all three objects have gravity until the cam_iceride1
		// trigger. Its fraction iceride1_nesne_hiz*0.002 is small; for example, 10 gives 0.02.
		if (walk1 == true && orta1.GetComponent<Rigidbody> ().useGravity == true && orta2.GetComponent<Rigidbody> ().useGravity == true && orta3.GetComponent<Rigidbody> ().useGravity == true && zombi_iceride == false  )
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

		// Clearing walk1 ends the smashing and the climb. Because this repeats each frame, the
		// collider, clip and destination are refreshed continuously.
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

		// walk1_zaman wraps at 2.0 below, so this reads as 1 to 1.99. Speed is 0 there whether or
		// not the enemy is inside: 1.5 stops it, while 0.5 lets the block above move it.
		if (walk1_zaman % 2 > 1 && walk1_zaman < 1.99f)
		{
			
			GetComponent<NavMeshAgent>().speed = 0.0f;

		}
			
		// The wrap also bounds cam_kenar_walk1's gating, since every 2 s cycle check in this class
		// uses walk1_zaman.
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
