using UnityEngine;

/// <summary>
/// Plays the glass sound while zombi4's shared smash timer sits inside three windows near each pane
/// drop.
/// </summary>
public class zombi1_cam_ses : MonoBehaviour
{
    public zombi1_cam_ses ()
    {


    }

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (zombi4.camkirma_zaman_go >3.2f && zombi4.camkirma_zaman_go < 4.0f)
        {
            // Play() restarts the clip on every frame inside a window, so the sound retriggers
            // repeatedly until the timer leaves it.
            GetComponent<AudioSource>().Play();
        }

        if (zombi4.camkirma_zaman_go > 4.1f && zombi4.camkirma_zaman_go < 5.0f)
        {
            GetComponent<AudioSource>().Play();
        }

        if (zombi4.camkirma_zaman_go > 6.4f && zombi4.camkirma_zaman_go < 7.0f)
        {
            GetComponent<AudioSource>().Play();
        }
    }//update
}//calss
