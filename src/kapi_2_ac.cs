/*
 * Opens a pair of animated objects, kapi1 and kapi2, once when kapiac finds enough points in
 * scoreui.gelen_puan. The purchase deducts kapi2_puan, plays audio, enables zombi_spawn6 on
 * spawn_kontrol and enables terrain_aq. Until then, Update keeps that spawner disabled every
 * frame. After purchase, Update plays both animations, hides the prompt and disables both
 * BoxColliders until about 0.95 seconds of frame time have built up, then stops the animations.
 * The opened flag is static and reset in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapi_2_ac : MonoBehaviour {
    public bool iceride_kapi1;
	public int kapi2_puan;
	GameObject kapi1_yazi, kapi1_buton;
			public GameObject kapi1,kapi2,terrain_aq;
			private float kapi_Zaman;
	public static bool kapi_acildi;
    public GameObject spawn_kontrol;
	void Start ()
	{
		kapi_acildi=false;
		kapi1_yazi = GameObject.FindGameObjectWithTag ("kapi_2_yazi");
		kapi1_buton = GameObject.FindGameObjectWithTag ("kapi_2");
        iceride_kapi1 = false;
    }
	
	void Update ()
	{
        // This runs every frame, so zombi_spawn6 can only stay enabled after the purchase;
        // kapi_1_ac also disables zombi_spawn6 on its own spawn_kontrol1 while it is closed.
        if(kapi_acildi ==false)
        {
            spawn_kontrol.GetComponent<zombi_spawn6>().enabled = false;
        }

    if (kapi_acildi == true && kapi_Zaman < 0.95)
     {
      kapi_Zaman = kapi_Zaman + Time.deltaTime;
				kapi1.GetComponent<Animation>().Play("kapi2_acil1");
				kapi2.GetComponent<Animation>().Play("kapi2_acill");
                    kapi1_yazi.GetComponent<Animation>().Stop("kapi1_buton_anim");
                    kapi1_yazi.GetComponent<Text> ().enabled = false;
                    kapi1_buton.GetComponent<Image> ().enabled = false;
                    // The colliders on both animated objects are switched off as soon as opening
                    // starts, not when the animation ends.
                    kapi1.GetComponent<BoxCollider>().enabled = false;
                    kapi2.GetComponent<BoxCollider>().enabled = false;

            }

			// After 0.95 seconds this re-stops both animations every frame.
			if(kapi_Zaman>=0.95)
			{
				kapi1.GetComponent<Animation>().Stop();
				kapi2.GetComponent<Animation>().Stop();
			}

	}
	void OnTriggerEnter (Collider iceride)
	{
		if (iceride.gameObject.tag == "Player" && kapi_acildi==false &&kapi_acildi==false)
		{
			kapi1_yazi.GetComponent<Animation> ().Play ("kapi1_buton_anim");
			kapi1_yazi.GetComponent<Text>().enabled = true;
			kapi1_buton.GetComponent<Image> ().enabled = true;
                iceride_kapi1 = true;
        }
	}
	void OnTriggerExit (Collider disarida)

	{
		if (disarida.gameObject.tag == "Player")
		{
			kapi1_yazi.GetComponent<Animation> ().Stop ("kapi1_buton_anim");
			kapi1_yazi.GetComponent<Text>().enabled = false;
			kapi1_buton.GetComponent<Image> ().enabled = false;
            iceride_kapi1 = false;

        }
	}

    public void kapiac()


    {
        // One-time check: with kapi2_puan 1000 and 999 points, nothing happens and the prompt
        // stays.
        if (scoreui.gelen_puan >= kapi2_puan && kapi_acildi == false)
        {
            kapi_acildi = true;
            scoreui.gelen_puan -= kapi2_puan;
            gameObject.GetComponent<AudioSource>().Play();
            spawn_kontrol.GetComponent<zombi_spawn6>().enabled = true;
            terrain_aq.GetComponent<Terrain>().enabled = true;
        }
    }



}
