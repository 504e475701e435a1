using UnityEngine;

/// <summary>
/// The player's controller: while enabled the movement axes move the player, Mouse X turns it and
/// Mouse Y pitches the camera. The weapons add their recoil kick to lazim2, lazim3 and lazim4 on a
/// shot and zero it shortly after, so the view kicks up and settles back.
/// </summary>
public class FirstPersonController : MonoBehaviour {

    public static float lazim2;
    public static float lazim3;
    public static float lazim4;
    public static float sensivity_rotate = 0.18f;

    public float hiz = 5f;
    GameObject kamera;
    float bakis;

    void Start () {
        kamera = GameObject.FindGameObjectWithTag("MainCamera");
    }

    void Update () {
        transform.Translate(Input.GetAxis("Horizontal") * hiz * Time.deltaTime, 0f, Input.GetAxis("Vertical") * hiz * Time.deltaTime);
        transform.Rotate(0f, Input.GetAxis("Mouse X") * sensivity_rotate, 0f);
        bakis = Mathf.Clamp(bakis + Input.GetAxis("Mouse Y") * sensivity_rotate, -90, 90);
        if (kamera != null)
        {
            // The camera sits on the player; a kick tilts it up on top of the look.
            kamera.transform.position = transform.position;
            kamera.transform.eulerAngles = new Vector3(-(bakis + lazim2 + lazim3 + lazim4), transform.eulerAngles.y, 0f);
        }
    }
}
