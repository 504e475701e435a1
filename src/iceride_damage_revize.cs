/*
 * While a zombi-tagged collider stays in this trigger, overwrites the static m9_mermi_hasar on
 * zombican, zombican2 and zombican3 with the damage of whichever weapon flags are set. The values
 * come from m40a5_ates.m4a5_damage, half of pompali1_ates.damage_sacmalar, or
 * galil_ates.galil_damage. Update logs the zombican value every frame.
 */
using UnityEngine;

//m40a5,pompalı ve galil mermileri için zombi damage değiştirmek içeridedir.
public class iceride_damage_revize : MonoBehaviour {

	void Start ()
    {
	
	}
	
	
	void Update ()
    {
        Debug.Log(zombican.m9_mermi_hasar);
	}

    void OnTriggerStay(Collider icerideler)
    {
        if (icerideler.gameObject.tag == "zombi")
        {
            if (m40a5_duvar.m40a5_takip== true)
            {
                zombican.m9_mermi_hasar = m40a5_ates.m4a5_damage;

                zombican2.m9_mermi_hasar = m40a5_ates.m4a5_damage;

                zombican3.m9_mermi_hasar = m40a5_ates.m4a5_damage;
            }

            // The checks run in sequence, so if several flags are true, the last matching one
            // wins: galil over pompali over m40a5.
            if (pompali1_duvar.pompali_göster == true)
            {
                Debug.Log("test");
                zombican.m9_mermi_hasar = pompali1_ates.damage_sacmalar/2;

                zombican2.m9_mermi_hasar = pompali1_ates.damage_sacmalar/2;

                zombican3.m9_mermi_hasar = pompali1_ates.damage_sacmalar/2;
            }

            if (galil_duvar.galil_duvar_al == true)
            {
                zombican.m9_mermi_hasar = galil_ates.galil_damage;

                zombican2.m9_mermi_hasar = galil_ates.galil_damage;

                zombican3.m9_mermi_hasar = galil_ates.galil_damage;
            }


            
        }

    }

}
