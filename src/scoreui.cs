using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the shared score; other scripts raise gelen_puan directly.
/// </summary>
public class scoreui : MonoBehaviour {

    Text yazi;
    public static int gelen_puan;

    // Use this for initialization
    void Start () {
       

        yazi = GetComponent<Text>();
        // Resets the static score whenever this component starts, for example on a scene reload.
        gelen_puan = 0;
    }
	
	// Update is called once per frame
	void Update () {

        yazi.text = gelen_puan.ToString();

    }
}
