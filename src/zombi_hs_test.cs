/*
 * Tracks the health of the parent zombie's head hitbox. Bullets tagged m9_mermi take 25 from
 * soncanhs, and FixedUpdate pulls soncanhs down to the parent's zombican1 whenever that value is
 * lower.
 */
using UnityEngine;

public class zombi_hs_test : MonoBehaviour {

	GameObject zombi;
	public int zombicann;

	public int m9_hs_damage;

	public int soncanhs;

	void Start () {
		this.zombi = transform.parent.gameObject;
		this.zombicann = this.zombi.GetComponent<zombican> ().zombican1;

		soncanhs=zombicann;

		m9_hs_damage=25;
	}
	
	void Update () {
	
	}
	void FixedUpdate(){
		zombicann = this.zombi.GetComponent<zombican> ().zombican1;

				if(zombicann < soncanhs && zombicann !=100) 
				{ 
					soncanhs = zombicann; 
				}
	}

	void OnTriggerEnter(Collider mermigirdi){
		if(mermigirdi.gameObject.tag == "m9_mermi"){
			soncanhs -= m9_hs_damage;
		}
	}
}
