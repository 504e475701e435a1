using UnityEngine;

/// <summary>
/// Plays the glass sound in three windows of zombi6's break timer.
/// </summary>
public class zombi5_cam_ses : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Inside a window Play() is called every frame, restarting the clip; e.g. 3.3 s falls in
        // the first window.
        if (zombi6.camkirma_zaman_go >3.2 && zombi6.camkirma_zaman_go <4)
        {
            GetComponent<AudioSource>().Play();
        }
        if (zombi6.camkirma_zaman_go > 4.1 && zombi6.camkirma_zaman_go < 5)
        {
            GetComponent<AudioSource>().Play();
        }
        if (zombi6.camkirma_zaman_go > 6.4 && zombi6.camkirma_zaman_go < 7)
        {
            GetComponent<AudioSource>().Play();
        }
    }
}
