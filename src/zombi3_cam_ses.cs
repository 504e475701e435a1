using UnityEngine;

/// <summary>
/// Plays the glass sound once as zombi3's shared smash timer passes each of three windows near each
/// pane drop.
/// </summary>
public class zombi3_cam_ses : MonoBehaviour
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

		// Play() runs once on entering each window, so the clip plays through.
		if (zombi3.camkirma_zanan_go > 3.2f && zombi3.camkirma_zanan_go < 4.0f && calinan_aralik != 1)
		{
			calinan_aralik = 1;
			GetComponent<AudioSource> ().Play();
		}

		if (zombi3.camkirma_zanan_go > 4.1f && zombi3.camkirma_zanan_go < 5.0f && calinan_aralik != 2)
		{
			calinan_aralik = 2;
			GetComponent<AudioSource> ().Play();
		}

		if (zombi3.camkirma_zanan_go > 6.4f && zombi3.camkirma_zanan_go < 7.0f && calinan_aralik != 3)
		{
			calinan_aralik = 3;
			GetComponent<AudioSource> ().Play();
		}


	}//update
}//class
