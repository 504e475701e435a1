/*
 * Drives one zombie from a stop-and-go walk outside, through a break-in, to a chase of the player.
 * Start picks path 1 or 2 at random and disables the NavMeshAgent. Update then moves the body by
 * direct position interpolation until OnTriggerEnter sees a tagged marker. Outer markers set
 * camkirildi, which makes direkgecme carry the zombie toward an inside point. Inner markers set
 * zombi_iceride, which hands movement to the agent in zombi_iceri_girdi. Touching the player halts
 * the walk and the chase and plays the hit animation until the trigger is left.
 */
using UnityEngine;

public class zombi7 : MonoBehaviour {

	private NavMeshAgent nav;
	public float zombi_player_takip_hiz;
	private Transform player;


	public Transform ana_nesne;

	public Transform hedef_nesne;
	public Transform hedef_nesne2;
	public Transform hedef_nesne3;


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
	 bool camkirildi;

	/// <summary>
	/// Set once in Start to 1 or 2, because integer Random.Range excludes its maximum. It picks
	/// which target pair the zombie uses and whether zombi_cevir runs.
	/// </summary>
	private int random_Sayi;

	 public bool zombi_iceride;
	
	private float direk_gecme_zaman;
	public Transform iceride1_nesne;
	public Transform iceride2_nesne;
	public Transform iceride3_nesne;
	public float iceride1_nesne_hiz;

	/// <summary>
	/// Static, so there is one flag for every zombi7: each new zombie's Start clears it, and any
	/// zombie that is inside sets it again every frame.
	/// </summary>
	public static bool deger_tut;

	private bool player_vur;

	private float zombi_cevirr;
	private bool zombi_cevir_;

	void Start () {

		deger_tut=false;

		walk1 = false;
		camkirildi = false;
		zombi_iceride = false;

		GetComponent<Animation>().Play("walk");

		playerr=GameObject.FindGameObjectWithTag("Player");

		player=GameObject.FindGameObjectWithTag("Player").transform;
		

		player_vur = false;

		GetComponent<NavMeshAgent>().speed = 0f;

		nav = GetComponent<NavMeshAgent>();

		GetComponent<NavMeshAgent>().enabled = false;


		random_Sayi = Random.Range(1, 3);
	}
	
	void Update () {

		walk1_zaman += Time.deltaTime;

		if(random_Sayi == 2){
			zombi_cevir();
		}



		if(!zombi_iceride)
		{
			cam_kenar_walk1 ();
		}


		direkgecme ();
 
		zombi_iceri_girdi ();
		playere_vurma ();
	}


	void OnTriggerEnter(Collider cam_kenar){




		// Outer markers end the outside walk and start the move inside through direkgecme.
		if(cam_kenar.gameObject.tag=="terrain_hedef1"||cam_kenar.gameObject.tag=="terrain_hedef3"){
			camkirildi = true;
			walk1=true;
		}

		if(cam_kenar.gameObject.tag=="terrain_hedef2"||cam_kenar.gameObject.tag=="terrain_hedef4"){
			zombi_iceride = true;

			GetComponent<Animation>().Play("walk");
		}

		if(cam_kenar.gameObject.tag=="Player"){
			player_vur=true;
		}

	}

	void OnTriggerExit(Collider col_disarida){
		if(col_disarida.gameObject.tag=="Player"){
			player_vur=false;
		}
	}

	void cam_kenar_walk1(){
	
		// Moves only in the first 0.99 s of walk1_zaman's two-second cycle, which gives a
		// stop-and-go walk. Lerp clamps its fraction: hiz 0.5 gives 0.05, placing the zombie 5% of
		// the way from ana_nesne to the target, and hiz of 10 or more lands on the target.
		if(!walk1 && walk1_zaman%2.0f>0.0f&&walk1_zaman%2.0f<0.99 && !zombi_iceride && !player_vur){

			if(random_Sayi == 1){
				transform.position = Vector3.Lerp(ana_nesne.position,hedef_nesne.position,hiz*0.1f);
			}


			if(random_Sayi == 2){
				transform.position = Vector3.Lerp(ana_nesne.position,hedef_nesne2.position,hiz*0.1f);
			}
		}


	}

	void sadece_vurma_cam_anim(){


			if(walk1){
				GetComponent<Animation>().Stop("walk");

				camkirmazaman2 += Time.deltaTime;


				if(!orta1.GetComponent<Rigidbody>().useGravity || !orta2.GetComponent<Rigidbody>().useGravity || !orta3.GetComponent<Rigidbody>().useGravity  ){
					GetComponent<Animation>().Play("sadece_vurma_cam");
				}

				if(orta1.GetComponent<Rigidbody>().useGravity && orta2.GetComponent<Rigidbody>().useGravity && orta3.GetComponent<Rigidbody>().useGravity){
				}


				if(camkirmazaman2>3.5)
				{
					orta3.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.None;
					orta3.GetComponent<Rigidbody>().freezeRotation=true;
					orta3.GetComponent<Rigidbody>().useGravity=true;
					orta3.GetComponent<BoxCollider>().isTrigger=true;
				}

				if(camkirmazaman2>4.9)
				{
					orta3.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionX|RigidbodyConstraints.FreezePositionY|RigidbodyConstraints.FreezePositionZ;

					orta2.GetComponent<Rigidbody>().useGravity=true;
					orta2.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.None;
					orta2.GetComponent<Rigidbody>().AddForce(-2f,0f,0f);
					orta2.GetComponent<BoxCollider>().isTrigger=true;

				}



				if(camkirmazaman2>7f)
				{
					orta2.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionX|RigidbodyConstraints.FreezePositionY|RigidbodyConstraints.FreezePositionZ;

					orta1.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.None;
					orta1.GetComponent<Rigidbody>().useGravity=true;
					orta1.GetComponent<Rigidbody>().AddForce(-2f,0f,0f);
					orta1.GetComponent<BoxCollider>().isTrigger=true;
					camkirildi = true;
				}

				if(camkirmazaman2>8.3)
				{
					orta1.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionX|RigidbodyConstraints.FreezePositionY|RigidbodyConstraints.FreezePositionZ;

				}
			}
	}


	void direkgecme(){

		if(camkirildi && !zombi_iceride){

			GetComponent<Animation>().Stop("sadece_vurma_cam");
			GetComponent<Animation>().Play("direk_gec");


			if(random_Sayi==1){
				// iceride1_nesne_hiz is scaled by 0.002 here, so a value of 10 gives a 2% step
				// from ana_nesne toward the inside point.
				transform.position = Vector3.Lerp(ana_nesne.position,iceride1_nesne.position,iceride1_nesne_hiz*0.002f);
			}


			if(random_Sayi==2){
				transform.position = Vector3.Lerp(ana_nesne.position,iceride2_nesne.position,iceride1_nesne_hiz*0.002f);
			}
		}
	}

	void camdanicerigirme(){
		if(camkirildi){

		}
	}

	void zombi_iceri_girdi(){
	

	
				
				if(zombi_iceride && !player_vur){

					GetComponent<BoxCollider>().enabled=true;

					// The agent was disabled in Start and must be enabled before SetDestination,
					// which only works on an active agent.
					GetComponent<NavMeshAgent>().enabled=true;
					deger_tut=true;
					walk1 = false;

					GetComponent<Animation>().Stop("direk_gec");

					GetComponent<Animation>().Play("walk");

				nav.SetDestination (player.position);

				if(walk1_zaman%2.0f>0.0f&&walk1_zaman%2.0f<0.99){

						GetComponent<NavMeshAgent>().speed=zombi_player_takip_hiz;

					}
				}

					if(walk1_zaman%2.0f>1.0f&&walk1_zaman<1.99){
						GetComponent<NavMeshAgent>().speed=0f;
					}
					// Resetting past 2 s keeps walk1_zaman within about 0 to 2, the range both
					// halves of the cycle test. The reset runs every frame, whether the zombie is
					// inside or not.
					if(walk1_zaman>2.0f){
						walk1_zaman=0f;
					}
	}

	void playere_vurma() {

		if(player_vur){
			GetComponent<Animation>().Play("player_vurma");
		}
		

		if(!player_vur){
		}
	}

	/// <summary>
	/// Starts a timer once the window is reached and rotates 180 degrees a second (3 a frame at
	/// 60 fps) between 0.3 and 0.8 s.
	/// </summary>
	void zombi_cevir() {
	
		if(walk1)
		{
			zombi_cevir_ = true;
		}

		if(zombi_cevir_)
		{
			// zombi_cevir_ is never cleared, so the timer keeps running and the turn happens once.
			// The 0.5 s window at 180 degrees a second adds up to about 90 degrees.
			zombi_cevirr += Time.deltaTime; 
		}

		if(zombi_cevirr > 0.3 && zombi_cevirr < 0.8){
			GetComponent<Transform>().Rotate(0f, 180f * Time.deltaTime , 0f);
		}
		
	}
}
