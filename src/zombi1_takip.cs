using UnityEngine;

/// <summary>
/// Empty behaviour with no per-frame work.
/// </summary>
public class zombi1_takip : MonoBehaviour
{
    public zombi1_takip(){}//


    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}//update
}//class
