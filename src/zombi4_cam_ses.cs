using UnityEngine;

/// <summary>
/// Plays the glass sound once as zombi5's break timer enters each of three windows.
/// </summary>
public class zombi4_cam_ses : MonoBehaviour {

	// The window (1 to 3) the sound was last played in, so each window plays it once.
	int calinan_aralik;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Play() runs once on entering a window; the windows sit around the 3.5, 4.9 and 7 s
        // pane releases.
        if (zombi5.camkirma_zaman_go >3.2 && zombi5.camkirma_zaman_go <4 && calinan_aralik != 1)
        {
            calinan_aralik = 1;
            GetComponent<AudioSource>().Play();
        }
        if (zombi5.camkirma_zaman_go > 4.1 && zombi5.camkirma_zaman_go < 5 && calinan_aralik != 2)
        {
            calinan_aralik = 2;
            GetComponent<AudioSource>().Play();
        }
        if (zombi5.camkirma_zaman_go > 6.4 && zombi5.camkirma_zaman_go < 7 && calinan_aralik != 3)
        {
            calinan_aralik = 3;
            GetComponent<AudioSource>().Play();
        }
    }
}
