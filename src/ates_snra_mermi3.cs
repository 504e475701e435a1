/*
 * For about 0.1 s after spawning, moves the object a fixed world-space step each frame. It
 * switches on Rigidbody gravity after 0.11 s and is destroyed at 2 s.
 */
using UnityEngine;

public class ates_snra_mermi3 : MonoBehaviour {
    private float mermizaman;
	void Start () {
	
	}
	
	void Update () {
        mermizaman += Time.deltaTime;
        if (mermizaman > 0.01f && mermizaman < 0.1f) {
            Vector3 position = new Vector3(0.01f, -0.004f, 0);
            transform.position += position;
        }
        if (mermizaman > 0.11f) {
            GetComponent<Rigidbody>().useGravity = true;
        }
        Destroy(gameObject, 2);
	}
}
