using UnityEngine;

public class ates_sag_buton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Logs a message when OnClickDown is called.
    /// </summary>
    void OnClickDown()
    {
        Debug.Log("asdddd");
    }
}
