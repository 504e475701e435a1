/*
 * On the first Player entry, disables its SphereCollider so it triggers only once, enlarges its
 * particles, hides cekicc's renderer and brightens isik. It also sets kutu_Cam_tamir on camtamir1
 * to camtamir5 and destroys itself after 3 seconds. Update then sequences the effects by elapsed
 * time: isik's animation plays between 0.4 and 1 second, and particle_mermi_kutu plays between 1
 * and 1.4.
 */
using UnityEngine;

public class kutu_cam_tamir : MonoBehaviour {
		public GameObject isik;
		bool isik_zaman;
		float zaman;
	public GameObject cekicc;
	// Use this for initialization
	void Start () {
		isik_zaman = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (isik_zaman == true)
        {
            zaman = zaman + Time.deltaTime;
        }


		if (zaman > 0.4 && zaman < 1)
        {
            isik.GetComponent<Animation>().Play("isik_anim_mermi");
        }

		if (zaman > 1 && zaman < 1.4)
        {
            GetComponent<Animation>().Play("particle_mermi_kutu");
        }
	}
	void OnTriggerEnter(Collider iceride)
	{
		if(iceride.gameObject.tag=="Player")
		{ 
			GetComponent<SphereCollider> ().enabled = false;

			GetComponent<ParticleSystem> ().startSpeed = 0.6f;
			GetComponent<ParticleSystem> ().startSize = 33f;
			cekicc.GetComponent<MeshRenderer> ().enabled = false;
			isik_zaman = true;
			isik.GetComponent<Light> ().range = 25;
			isik.GetComponent<Light> ().intensity = 8;
			isik.GetComponent<Light> ().bounceIntensity = 8;

            
           
            
            
            camtamir2.kutu_Cam_tamir = true;
			camtamir1.kutu_Cam_tamir = true;
            camtamir3.kutu_Cam_tamir = true;
            camtamir4.kutu_Cam_tamir = true;
            camtamir5.kutu_Cam_tamir = true;
            
			Destroy (gameObject, 3f);
		}
	}
}
