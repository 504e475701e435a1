/*
 * Moves its object a fixed step each frame between 0.01 and 0.10 s of life, turns on Rigidbody
 * gravity after 0.11 s, and schedules the object's destruction 2 s out.
 */
using UnityEngine;

public class m9_atessnramermi : MonoBehaviour {

    float mermizaman;
    

    // Use this for initialization
    void Start()
    {

       
    }

    // Update is called once per frame
    void Update()
    {
        mermizaman += Time.deltaTime;
        if (mermizaman > 0.01 && mermizaman < 0.10)
        {
            Vector3 th2 = new Vector3(0.010f, 0.004f, 0.000f);
            transform.position += th2;
        }
        if(mermizaman>0.11)
        {
            GetComponent<Rigidbody>().useGravity = true;
        }
        
        Destroy(gameObject, 2f);
    }
    
}
