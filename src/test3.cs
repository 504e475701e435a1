using UnityEngine;

/// <summary>
/// Moves this object along world X by hiz * 0.1 every frame, which ties the speed to frame rate.
/// </summary>
public class test3 : MonoBehaviour
{

    public float hiz;	
	void Start () {
        
	
	}
	
	
	void Update () {
        Vector3 Vector31 = new Vector3(hiz * 0.1f, 0, 0);
        this.transform.position += Vector31;

        Vector3 Vector32 = new Vector3(-5.62f,0.39f,3.15f);
        // Vector3 == in Unity compares within a small tolerance, so an exact landing is not
        // needed, but a large step can pass over the target.
        if (this.transform.position == x.transform.position) 
        {
            hiz = 0;

            Debug.Log("asdas");
        }


	}

    public GameObject x;



}
