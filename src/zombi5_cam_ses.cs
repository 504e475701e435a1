using UnityEngine;

/// <summary>
/// Plays the glass sound once in each of three windows of zombi6's break timer.
/// </summary>
public class zombi5_cam_ses : MonoBehaviour {

	// The window (1 to 3) the sound was last played in, so each window plays it once.
	int calinan_aralik;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Play() is called once on entering a window; e.g. 3.3 s falls in the first window.
        if (zombi6.camkirma_zaman_go >3.2 && zombi6.camkirma_zaman_go <4 && calinan_aralik != 1)
        {
            calinan_aralik = 1;
            GetComponent<AudioSource>().Play();
        }
        if (zombi6.camkirma_zaman_go > 4.1 && zombi6.camkirma_zaman_go < 5 && calinan_aralik != 2)
        {
            calinan_aralik = 2;
            GetComponent<AudioSource>().Play();
        }
        if (zombi6.camkirma_zaman_go > 6.4 && zombi6.camkirma_zaman_go < 7 && calinan_aralik != 3)
        {
            calinan_aralik = 3;
            GetComponent<AudioSource>().Play();
        }
    }
}
