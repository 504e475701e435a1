/*
 * Runs one zombie's scripted break-in at a single window. It walks in stop-and-go steps to the
 * pane edge, knocks out the three panes found by tag one after another, passes through, and then
 * chases the player with its NavMeshAgent. Trigger tags drive the stages: cam_kenar1 sets walk1
 * and starts the pane timer, cam_iceride1 sets zombi_iceride, and Player sets player_vur. Update
 * runs the stage methods in a fixed order every frame, each gated by these flags, and also replays
 * the attached AudioSource on a timer.
 */
using UnityEngine;

public class zombi_giris : MonoBehaviour {

	private NavMeshAgent nav;
	public float zombi_player_takip_hiz;
	private Transform player;
	
	public GameObject isikkkk;
	public GameObject gozz;
	
	public GameObject zombiiiiiiiii;

	public Transform ana_nesne;

	public Transform hedef_nesne;

	public float hiz;

	private GameObject playerr;
	public float orta1_zaman;
	public float orta2_zaman;
	public float orta3_zaman;

	private bool walk1;
	private float walk1_zaman;

	private float walk2_zaman;

	private GameObject orta1;
	private GameObject orta2;
	private GameObject orta3;

	private float camkirmazaman2;
	 bool camkirildi;

	
	 bool zombi_iceride;
	
	private float direk_gecme_zaman;
	public Transform iceride1_nesne;
	public float iceride1_nesne_hiz;

	public static bool deger_tut;

	private bool player_vur;

	void Start () {

		deger_tut=false;

		walk1 = false;
		camkirildi = false;
		zombi_iceride = false;

		GetComponent<Animation>().Play("walk");

		orta1=GameObject.FindGameObjectWithTag("cam1_orta1");
		orta2=GameObject.FindGameObjectWithTag("cam1_orta2");
		orta3=GameObject.FindGameObjectWithTag("cam1_orta3");

		player_vur = false;
		player = GameObject.FindGameObjectWithTag("Player").transform;
		GetComponent<NavMeshAgent>().speed = 0f;

		nav = GetComponent<NavMeshAgent>();
	}
	
	void Update () {

		walk2_zaman += Time.deltaTime;
		// walk2_zaman is reset as soon as it reaches 32, so the modulo never wraps and the sound
		// plays about every 32 s.
		if(walk2_zaman % 33f >= 32f){
			GetComponent<AudioSource>().Play();
			walk2_zaman =0f;
		}

		walk1_zaman += Time.deltaTime;

		cam_kenar_walk1 ();
		sadece_vurma_cam_anim ();
		camdanicerigirme ();

		direkgecme ();
 
		zombi_iceri_girdi ();
		playere_vurma ();
	}


	void OnTriggerEnter(Collider cam_kenar){

		if(cam_kenar.gameObject.tag=="cam_kenar1"){
			walk1=true;

			GetComponent<Animation>().Play("sadece_vurma_cam");
		}

		if(cam_kenar.gameObject.tag=="cam_iceride1"){
			zombi_iceride = true;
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
	
		if(!walk1 && walk1_zaman%2.0f>0.0f&&walk1_zaman%2.0f<0.99 && !zombi_iceride && !player_vur){
			transform.position = Vector3.Lerp(ana_nesne.position,hedef_nesne.position,hiz*0.1f);
		}


	}

	void sadece_vurma_cam_anim(){


			if(walk1){
				GetComponent<Animation>().Stop("walk");

				camkirmazaman2 += Time.deltaTime;


				// The panes gain gravity at 3.5, 4.9 and 7 s, so the knocking animation repeats
				// until the last pane drops at 7 s.
				if(!orta1.GetComponent<Rigidbody>().useGravity || !orta2.GetComponent<Rigidbody>().useGravity || !orta3.GetComponent<Rigidbody>().useGravity  ){
					GetComponent<Animation>().Play("sadece_vurma_cam");
				}

				if(orta1.GetComponent<Rigidbody>().useGravity && orta2.GetComponent<Rigidbody>().useGravity && orta3.GetComponent<Rigidbody>().useGravity){
				}


				// Each threshold test stays true on later frames, so every block reruns each step.
				// From 4.9 s, orta3 is freed and then frozen again in the same frame, and the
				// later block wins, so these blocks must stay in this order.
				if(camkirmazaman2>3.5)
				{
					orta3.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.None;
					orta3.GetComponent<Rigidbody>().freezeRotation=true;
					orta3.GetComponent<Rigidbody>().useGravity=true;
					// Trigger mode lets the falling pane pass through other colliders instead of
					// resting on them.
					orta3.GetComponent<BoxCollider>().isTrigger=true;
				}

				if(camkirmazaman2>4.9)
				{
					orta3.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionX|RigidbodyConstraints.FreezePositionY|RigidbodyConstraints.FreezePositionZ;

					orta2.GetComponent<Rigidbody>().useGravity=true;
					orta2.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.None;
					// The -2 push on x is added again every frame; from 7 s the later block
					// freezes orta2's position.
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

		// All three panes have gravity only from 7 s on, so the pass through the window starts
		// then and stops once cam_iceride1 sets zombi_iceride.
		if(walk1 && orta1.GetComponent<Rigidbody>().useGravity && orta2.GetComponent<Rigidbody>().useGravity && orta3.GetComponent<Rigidbody>().useGravity && !zombi_iceride){

			camkirildi = true;

			GetComponent<Animation>().Stop("sadece_vurma_cam");
			GetComponent<Animation>().Play("direk_gec");

			// With iceride1_nesne_hiz at 10, the fraction is 0.02, a 2% step from ana_nesne toward
			// the inside point.
			transform.position = Vector3.Lerp(ana_nesne.position,iceride1_nesne.position,iceride1_nesne_hiz*0.002f);
		}
	}

	void camdanicerigirme(){
		if(camkirildi){

		}
	}

	void zombi_iceri_girdi(){
	

	
				
				// Sets the agent's destination to the player and its speed in the moving half.
				if(zombi_iceride && !player_vur){
					nav.SetDestination(player.position);

					GetComponent<BoxCollider>().enabled=true;

					deger_tut=true;
					walk1 = false;

					GetComponent<Animation>().Stop("direk_gec");

					GetComponent<Animation>().Play("walk");

				if(walk1_zaman%2.0f>0.0f&&walk1_zaman%2.0f<0.99){

						GetComponent<NavMeshAgent>().speed=zombi_player_takip_hiz;

					}
				}

					if(walk1_zaman%2.0f>1.0f&&walk1_zaman<1.99){
						GetComponent<NavMeshAgent>().speed=0f;
					}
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
}
