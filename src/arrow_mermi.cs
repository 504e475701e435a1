/*
 * Turns the object 90° about Y once, then moves it mermi_hiz_baslangic units along local -X every
 * frame until it is destroyed at 3.5 s.
 */
using UnityEngine;

public class arrow_mermi : MonoBehaviour {
    public float mermi_hiz_baslangic;
    public static float mermi_hiz;
	void Start () {
        transform.Rotate(0, 90, 0);
	}

    // Update is called once per frame
    void Update() {
        transform.Translate(-mermi_hiz_baslangic, 0, 0);
        Destroy(gameObject, 3.5f);
    }
}
