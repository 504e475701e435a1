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
        Vector3 adim = new Vector3(hiz * 0.1f, 0, 0);
        this.transform.position += adim;

        // Stops on the step that lands within half a step of the target, and puts it there.
        if ((this.transform.position - x.transform.position).magnitude <= adim.magnitude / 2) 
        {
            hiz = 0;
            this.transform.position = x.transform.position;

            Debug.Log("asdas");
        }


	}

    public GameObject x;



}
