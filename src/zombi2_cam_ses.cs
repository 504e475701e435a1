using UnityEngine;

/// <summary>
/// Plays the glass sound once as zombi2's shared smash timer enters each of three short windows near
/// each pane drop.
/// </summary>
public class zombi2_cam_ses : MonoBehaviour
{
	// The window (1 to 3) the sound was last played in, so each window plays it once.
	int calinan_aralik;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{

		// Play() runs once on entering each 0.3 s window.
		if (zombi2.camkirma_zaman_go > 3.2f && zombi2.camkirma_zaman_go < 3.5f && calinan_aralik != 1)
		{
			calinan_aralik = 1;
			GetComponent<AudioSource> ().Play();
		}

		if (zombi2.camkirma_zaman_go > 4.1f && zombi2.camkirma_zaman_go < 4.5f && calinan_aralik != 2)
		{
			calinan_aralik = 2;
			GetComponent<AudioSource> ().Play();
		}

		if (zombi2.camkirma_zaman_go > 6.4f && zombi2.camkirma_zaman_go < 6.7f && calinan_aralik != 3)
		{
			calinan_aralik = 3;
			GetComponent<AudioSource> ().Play();
		}


	}//update
}//class
