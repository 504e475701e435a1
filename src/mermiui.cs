using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shared "loaded/reserve" counter; whichever weapon is held writes these statics.
/// </summary>
public class mermiui : MonoBehaviour {
    public static int mermisayi;
    public static int kalanmermi;

    Text yazi;

    // Use this for initialization
    void Start () {
         yazi = GetComponent< Text>();
        mermisayi = 0;
        kalanmermi = 0;
       
    }
	
	// Update is called once per frame
	void Update () {
        
         // Redrawn every frame, so a change made by any weapon shows on the next frame.
         yazi.text =mermisayi.ToString() + "/" +kalanmermi.ToString();
        
	}
}
