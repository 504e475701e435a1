using UnityEngine;

/// <summary>
/// Mouse look: horizontal input turns this object around Y and vertical input tilts silah around X.
/// </summary>
public class silah_m9 : MonoBehaviour {


    float rot;
    float rot2;


    public GameObject silah;
    public float hassaslik;

    // Use this for initialization
    void Start () {
        // The 270 degree start rotation is replaced on the first frame, because eulerAngles
        // are set there outright.
        transform.Rotate(270f, 0f, 0f);
	}
	
	void Update () {

        // Yaw is clamped to -180..180, so turning cannot go past half a circle either way.
        rot2 = rot2 + Input.GetAxis("Mouse X") * hassaslik;
        rot2 = Mathf.Clamp(rot2, -180, 180);

        // Mouse Y is inverted so moving up looks up; pitch stays within ±90 so the view cannot
        // flip over.
        rot = rot + Input.GetAxis("Mouse Y") * -1 * hassaslik;
        rot = Mathf.Clamp(rot, -90, 90);


        // The yaw turns this object; the weapon takes the pitch on top of the same yaw.
        transform.eulerAngles = new Vector3(0, rot2, 0);
        silah.transform.eulerAngles = new Vector3(rot, rot2, 0);
    }
}
