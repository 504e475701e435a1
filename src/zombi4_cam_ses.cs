using UnityEngine;

/// <summary>
/// Plays the glass sound while zombi5's break timer is in one of three windows.
/// </summary>
public class zombi4_cam_ses : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Play() restarts the clip every frame inside a window; the windows sit around the 3.5,
        // 4.9 and 7 s pane releases.
        if (zombi5.camkirma_zaman_go >3.2 && zombi5.camkirma_zaman_go <4)
        {
            GetComponent<AudioSource>().Play();
        }
        if (zombi5.camkirma_zaman_go > 4.1 && zombi5.camkirma_zaman_go < 5)
        {
            GetComponent<AudioSource>().Play();
        }
        if (zombi5.camkirma_zaman_go > 6.4 && zombi5.camkirma_zaman_go < 7)
        {
            GetComponent<AudioSource>().Play();
        }
    }
}
