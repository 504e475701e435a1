/*
 * Acts as an ammo pickup. When the "Player"-tagged collider enters the trigger, it hides itself,
 * flares its light and particles, and refills the static ammo counts of every weapon whose tagged
 * mesh is currently visible. It destroys itself 3 s later. Meanwhile, Update plays a light
 * animation and then a particle animation on a timer started by the pickup.
 */
using UnityEngine;

public class mermi_doldur_kutu : MonoBehaviour {
    /// <summary>
    /// Set on pickup; while true, zaman grows and drives the two animations below.
    /// </summary>
    bool isik_zaman;
    float zaman;
    public GameObject isik;
    GameObject m9_tekli;
    GameObject bow;
    GameObject galil;
    GameObject m40a5;
    GameObject pompali;
    GameObject su_tabancasi;
    GameObject ak47;
    GameObject raygun;
	// Use this for initialization
	void Start () {

        isik_zaman = false;
        zaman = 0;
        m9_tekli = GameObject.FindGameObjectWithTag("m9tekili_kutu");
        bow = GameObject.FindGameObjectWithTag("bow_mermi_kutu");
        galil= GameObject.FindGameObjectWithTag("galil_mermi_kutu");
        m40a5= GameObject.FindGameObjectWithTag("m40a5_silah_asil");
        pompali= GameObject.FindGameObjectWithTag("pompali_mermi_kutu");
        su_tabancasi= GameObject.FindGameObjectWithTag("su_tabanca_kutu");
        ak47= GameObject.FindGameObjectWithTag("ak47_kutu");
        raygun = GameObject.FindGameObjectWithTag("raygun_kutu");

        isik.GetComponent<Light>().intensity = 0;

    }
	
	// Update is called once per frame
	void Update () {
	    if(isik_zaman)
        {
            zaman += Time.deltaTime;
        }
        // Between 0.4 and 1 s after pickup the light animation is replayed each frame, then
        // between 1 and 1.4 s the particle animation is.
        if(zaman>0.4 && zaman<1)
        {
            isik.GetComponent<Animation>().Play("isik_anim_mermi");
        }
        if(zaman>1 && zaman<1.4)
        {
             GetComponent<Animation>().Play("particle_mermi_kutu");
        }

    }
    void OnTriggerEnter(Collider player_iceride)
    {
        if (player_iceride.gameObject.tag == "Player")
        {
            // Turning off the collider makes the pickup trigger only once.
            GetComponent<SphereCollider>().enabled = false;
            GetComponent<ParticleSystem>().startSpeed = 0.6f;
            GetComponent<ParticleSystem>().startSize = 33;
            GetComponent<MeshRenderer>().enabled = false;
            isik_zaman = true;
            isik.GetComponent<Light>().range = 25;
            isik.GetComponent<Light>().intensity = 8;
            isik.GetComponent<Light>().bounceIntensity = 8;
            // Each refill sets an absolute value rather than adding, so for example an m9_ates
            // reserve of 5 becomes 36. Every weapon whose tagged mesh is visible is refilled in
            // the same pickup.
            if (m9_tekli.GetComponent<MeshRenderer>().enabled == true)
            {
                m9_ates.m9kalankursun = 36;
            }
            if (bow.GetComponent<MeshRenderer>().enabled == true)
            {
                bow_ates.bow_mermi = 10;
            }
            if (galil.GetComponent<MeshRenderer>().enabled == true)
            {
                galil_ates.galil_mermi = 90;
            }
            // Checks the m40a5_silah_asil mesh, which m40a5_duvar hides until the weapon is
            // bought, and refills only the magazine count, not m40a5_mermi.
            if (m40a5.GetComponent<MeshRenderer>().enabled == true)
            {
                m40a5_ates.m40a5_jarjor = 30;
            }
            if (pompali.GetComponent<MeshRenderer>().enabled == true)
            {
                pompali1_ates.mermi_sayi_kalan = 20;
            }
            if (su_tabancasi.GetComponent<MeshRenderer>().enabled == true)
            {
                su_tabanca_ates.su_tabanca_mermi= 90;
            }
            if (ak47.GetComponent<MeshRenderer>().enabled == true)
            {
                ak47_ates.ak47_mermi =90;
            }
            if (raygun.GetComponent<MeshRenderer>().enabled == true)
            {
                raygun_ates.raygun_mermi = 40;
            }
            // The 3 s delay lets the light and particle animations, which end by 1.4 s, run before
            // the object is removed.
            Destroy(gameObject, 3);
        }

    }
}
