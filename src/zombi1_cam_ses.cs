using UnityEngine;

/// <summary>
/// Plays the glass sound once as zombi4's shared smash timer enters each of three windows near each
/// pane drop.
/// </summary>
public class zombi1_cam_ses : MonoBehaviour
{
    // The window (1 to 3) the sound was last played in, so each window plays it once.
    int calinan_aralik;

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
        if (zombi4.camkirma_zaman_go >3.2f && zombi4.camkirma_zaman_go < 4.0f && calinan_aralik != 1)
        {
            calinan_aralik = 1;
            // Play() runs once on entering a window, so the clip plays through.
            GetComponent<AudioSource>().Play();
        }

        if (zombi4.camkirma_zaman_go > 4.1f && zombi4.camkirma_zaman_go < 5.0f && calinan_aralik != 2)
        {
            calinan_aralik = 2;
            GetComponent<AudioSource>().Play();
        }

        if (zombi4.camkirma_zaman_go > 6.4f && zombi4.camkirma_zaman_go < 7.0f && calinan_aralik != 3)
        {
            calinan_aralik = 3;
            GetComponent<AudioSource>().Play();
        }
    }//update
}//calss
