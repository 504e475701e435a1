/*
 * Each frame, Update adds the frame time to ateszaman and calls m9tekli, which spawns the mermi
 * prefab at the mermi_cikis1-tagged object's position and rotation while Fire1 is held. It fires
 * at most once per 0.85 seconds and only while m9kursun is at least one.
 */
using UnityEngine;

public class adam : MonoBehaviour {

    
	public int hiz;

	 float rot;
	 float rot2;
	public float hassaslik;
	//silah veya mermi çıkış
	GameObject silah,mermi_cikis;
	public GameObject mermi;
		float ateszaman;
	int eldekislah;
	public int m9kursun;
	public int m9kalankursun;
	
	void Awake ()
	{
		
		m9kursun = 12;
		m9kalankursun = 24;
		eldekislah = 1;

		mermi_cikis = GameObject.FindGameObjectWithTag ("mermi_cikis1");
		silah = GameObject.FindGameObjectWithTag ("silah_m9");
	}
	// Use this for initialization
	void Start () {
    }
	void FixedUpdate () {
	}
	// Update is called once per frame
	void Update () 
    {

		ateszaman = ateszaman + Time.deltaTime;
			m9tekli ();

	}
	void m9tekli()
	{
		if (Input.GetButton ("Fire1")&&ateszaman>0.85 && m9kalankursun>=0 && m9kursun>=1)	
		{
			m9kursun--;
			// Starting from Awake's 12 and 24, the twelfth shot empties m9kursun, the reserve
			// drops to 12 and the magazine refills to 12.
			if (m9kursun == 0 && m9kalankursun >= 1) 
			{
				m9kalankursun = m9kalankursun - 12;
				m9kursun = 12;
			}
			ateszaman = 0;
			GameObject mermiyi_olustur = (GameObject)Instantiate (mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation);
        
        }

	}

	void yurume2()

	{



	}

	



}
