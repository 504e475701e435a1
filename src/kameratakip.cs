/*
 * Stores the camera's offset from target at start; each physics step turns the horizontal and
 * vertical input axes into a unit direction scaled by hiz and the step time.
 */
using UnityEngine;


public class kameratakip : MonoBehaviour {


    public Transform target;
    public float smooting = 5f;
    float rot;
    public float hassaslik;
    public float hiz;
    float rot2;
    Vector3 offset;
    float rot3;
    // Use this for initialization
    void Start () {
        offset = transform.position - target.position;
    }
	
	void FixedUpdate () {
        float hareket = Input.GetAxis("Horizontal");
        float hareket1 = Input.GetAxis("Vertical");
        Vector3 hareket2 = new Vector3(hareket, 0f, hareket1);
        hareket2 = hareket2.normalized * Time.deltaTime * hiz; 
    }
}
