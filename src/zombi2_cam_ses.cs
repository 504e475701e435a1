using UnityEngine;

/// <summary>
/// Plays the glass sound while zombi2's shared smash timer is within three short windows near each
/// pane drop.
/// </summary>
public class zombi2_cam_ses : MonoBehaviour
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{

		// Play() restarts every frame inside each 0.3 s window.
		if (zombi2.camkirma_zaman_go > 3.2f && zombi2.camkirma_zaman_go < 3.5f) 
		{
			GetComponent<AudioSource> ().Play();
		}

		if (zombi2.camkirma_zaman_go > 4.1f && zombi2.camkirma_zaman_go < 4.5f)
		{
			GetComponent<AudioSource> ().Play();
		}

		if (zombi2.camkirma_zaman_go > 6.4f && zombi2.camkirma_zaman_go < 6.7f)
		{
			GetComponent<AudioSource> ().Play();
		}


	}//update
}//class
