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
        // Stops on the step that lands within half a step of the target, and puts it there.
        if ((this.transform.position - x.transform.position).magnitude <= Vector31.magnitude / 2) 
        {
            hiz = 0;
            this.transform.position = x.transform.position;

            Debug.Log("asdas");
        }


	}

    public GameObject x;



}
