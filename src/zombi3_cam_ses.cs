using UnityEngine;

/// <summary>
/// Plays the glass sound while zombi3's shared smash timer passes three windows near each pane
/// drop.
/// </summary>
public class zombi3_cam_ses : MonoBehaviour
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{

		// Play() restarts every frame inside each window, retriggering the clip.
		if (zombi3.camkirma_zanan_go > 3.2f && zombi3.camkirma_zanan_go < 4.0f) 
		{
			GetComponent<AudioSource> ().Play();
		}

		if (zombi3.camkirma_zanan_go > 4.1f && zombi3.camkirma_zanan_go < 5.0f)
		{
			GetComponent<AudioSource> ().Play();
		}

		if (zombi3.camkirma_zanan_go > 6.4f && zombi3.camkirma_zanan_go < 7.0f)
		{
			GetComponent<AudioSource> ().Play();
		}


	}//update
}//class
