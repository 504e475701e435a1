using UnityEngine;

/// <summary>
/// Moves the projectile forward by a fixed 0.25 units per frame, so its speed follows frame rate.
/// </summary>
public class raygun_mermi : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        transform.Translate(0.0f, 0.0f, 0.25f);

        // Calling this every frame resets nothing; the object is destroyed 3.5 seconds after the
        // first call.
        Destroy(gameObject, 3.5f);



    }
}
