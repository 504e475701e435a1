/*
 * Acts as a wall purchase point. A trigger volume tracks whether the "Player"-tagged collider is
 * inside and shows a prompt while it is. m40a5_al buys the weapon for 100 points: it hides or
 * disables the other weapons' meshes and fire scripts and sets the static m40a5_takip that
 * m40a5_ates checks. Update also pulses a light on a 4 s cycle. Once m40a5_takip is set, Update
 * reveals the weapon's meshes and enables m40a5_ates after a 3 s delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class m40a5_duvar : MonoBehaviour {
    /// <summary>
    /// Set true and false by the trigger callbacks when the "Player"-tagged collider enters or
    /// leaves.
    /// </summary>
    public bool iceride2;
    GameObject m40a5_silah_asil;
    GameObject m40a5_silah;
    GameObject m9_silah;
    GameObject player_beden;
    GameObject ui_yazi;
    GameObject ui_buton;
    public GameObject su_tabanca1;
    public GameObject su_tabanca2;
    public GameObject su_tabanca3;
    public GameObject su_tabanca4;
   public bool ayrac;

   public GameObject galil_0;
   public GameObject galil_1;
   public GameObject galil_2;
   public GameObject galil_3;
   public GameObject galil_4;

   public GameObject m9_silah2;
   public GameObject m9_silah3;
   public GameObject m9_silah4;
   public GameObject m9_silah5;
   public GameObject m9_silah6;

   public GameObject pompali1_1_gizle;
   public GameObject pompali1_2_gizle;
   public GameObject pompali1_3_deaktive;
   public GameObject m40a5_0;
   public GameObject m40a5_1;
   public GameObject m40a5_2;
   public GameObject m40a5_3;
   public GameObject m40a5_4;
   public GameObject m40a5_5;
   public GameObject m40a5_6;
   public bool ayracc;

    public GameObject ak47_1;
    public GameObject ak47_2;
    public GameObject ak47_3;
    public GameObject ak47_4;

    GameObject isik;
    float isik_zaman;
    float gecis_zaman;
    /// <summary>
    /// Static ownership flag that m40a5_ates reads to gate firing, hold input and UI sync; m40a5_al
    /// is the only method here that sets it true.
    /// </summary>
    public static bool m40a5_takip;
    float i;
    float y;
	// Use this for initialization
	void Start () {
        // Cleared on Start so the weapon begins unowned.
        m40a5_takip = false;
        isik = GameObject.FindGameObjectWithTag("isik_m40a5");
        m40a5_silah_asil = GameObject.FindGameObjectWithTag("m40a5_silah_asil");
        m40a5_silah = GameObject.FindGameObjectWithTag("m40a5_silah");
        m9_silah = GameObject.FindGameObjectWithTag("silah_m9");
        player_beden = GameObject.FindGameObjectWithTag("oyuncu");
        ui_yazi = GameObject.FindGameObjectWithTag("m40a5_al_yazi");
        ui_buton = GameObject.FindGameObjectWithTag("m40a5_al_buton");

        // The real weapon stays hidden until m40a5_göster reveals it.
        m40a5_silah_asil.GetComponent<MeshRenderer>().enabled = false;
        iceride2 = false;
}
	
	// Update is called once per frame
	void Update () {
        // Light pulse on a 4 s cycle. With isik_zaman mod 2 between 0.1 and 1 the intensity equals
        // isik_zaman, and between 1 and 2 it is 1.5 times isik_zaman. For example, 0.5 s gives
        // 0.5, 1.5 s gives 2.25 and 3.5 s gives 5.25; outside those bands the last value stays.
        isik_zaman += Time.deltaTime;
        if (isik_zaman % 2 < 1 && isik_zaman % 2 > 0.1)
        {
            isik.GetComponent<Light>().intensity = isik_zaman;

        }
        if (isik_zaman % 2 > 1 && isik_zaman % 2 < 2)
        {
            y = 4;
            while (y == 0)
            {
                y -= 0.4f;
            }
            isik.GetComponent<Light>().intensity = isik_zaman * 1.5f;

        }
        if (isik_zaman>4)
        {
            isik_zaman = 0;
        }

        // The prompt is shown or hidden on every frame, depending on whether the player is inside.
        if (iceride2)
        {
            ui_göster();
        }
        
        if(iceride2==false)
        {
            ui_gizle();
        }
        // After purchase, the first frame past 3 s and under 4 s reveals the weapon and zeroes the
        // timer, so m40a5_göster repeats about every 3 s while the flag stays set. A single frame
        // step from under 3 to 4 or more skips the window and leaves the timer rising.
        if(m40a5_takip==true)
        {
            gecis_zaman += Time.deltaTime;
            if (gecis_zaman > 3 && gecis_zaman < 4)
            {
                m40a5_göster();
                gecis_zaman = 0;
            }
        }
}
    void OnTriggerEnter(Collider iceride)
    {
        // Matches by tag, so any other collider is ignored.
        if (iceride.gameObject.tag == "Player")
        {
            iceride2 = true;
                    }
    }
    void OnTriggerExit(Collider disarida)
    {

        if (disarida.gameObject.tag == "Player")
        {
            iceride2 = false;
        }
    }
    void ui_göster()
    {
        ui_yazi.GetComponent<Text>().enabled = true;
        ui_yazi.GetComponent<Animation>().Play("cam2_yazi_anim");
        ui_buton.GetComponent<Image>().enabled = true;
    
    }
    void ui_gizle()
    {
        ui_yazi.GetComponent<Text>().enabled = false;
        ui_yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
        ui_buton.GetComponent<Image>().enabled = false;
     
    }
    /// <summary>
    /// Buying needs the player inside and at least 100 points; for example 150 becomes 50, while 99
    /// does nothing.
    /// </summary>
    public void m40a5_al()
    {
        if (iceride2 && scoreui.gelen_puan >= 100)
        {
            player_beden.GetComponent<Animation>().Play("silah_duvar_al_m40a5");
            scoreui.gelen_puan -= 100;
            // Each other weapon loses its fire script and meshes, and the static flags
            // pompali1_duvar.pompali_duvar_al and galil_duvar.galil_duvar_al are cleared.
            m9_silah.GetComponent<m9_ates>().enabled = false;
            m40a5_silah.GetComponent<Animation>().Play("m40a5_duvarda_al");
            m9_silah2.GetComponent<MeshRenderer>().enabled = false;
            m9_silah3.GetComponent<MeshRenderer>().enabled = false;
            m9_silah4.GetComponent<MeshRenderer>().enabled = false;
            m9_silah5.GetComponent<MeshRenderer>().enabled = false;
            m9_silah6.GetComponent<MeshRenderer>().enabled = false;
            pompali1_1_gizle.GetComponent<MeshRenderer>().enabled = false;
            pompali1_2_gizle.GetComponent<MeshRenderer>().enabled = false;
            pompali1_3_deaktive.GetComponent<pompali1_ates>().enabled = false;
            pompali1_duvar.pompali_duvar_al = false;
            galil_0.GetComponent<galil_ates>().enabled = false;
            galil_1.GetComponent<MeshRenderer>().enabled = false;
            galil_2.GetComponent<MeshRenderer>().enabled = false;
            galil_3.GetComponent<MeshRenderer>().enabled = false;
            galil_4.GetComponent<MeshRenderer>().enabled = false;
            galil_duvar.galil_duvar_al = false;
            // Setting the flag here starts the 3 s timer in Update; the weapon's own meshes and
            // m40a5_ates are enabled only when that timer fires.
            m40a5_takip = true;
            su_tabanca1.GetComponent<su_tabanca_ates>().enabled = false;
            su_tabanca2.GetComponent<MeshRenderer>().enabled = false;
            su_tabanca3.GetComponent<MeshRenderer>().enabled = false;
            su_tabanca4.GetComponent<MeshRenderer>().enabled = false;
            ak47_ates.ak47_göster = false;
            ak47_1.GetComponent<ak47_ates>().enabled = false;
            ak47_2.GetComponent<MeshRenderer>().enabled = false;
            ak47_3.GetComponent<MeshRenderer>().enabled = false;
            ak47_4.GetComponent<MeshRenderer>().enabled = false;




        }
    }
    /// <summary>
    /// Enables m40a5_ates on m40a5_0 and every mesh of the weapon; repeated calls just set the same
    /// values again.
    /// </summary>
    void m40a5_göster()
    {
        m40a5_0.GetComponent<m40a5_ates>().enabled=true;
        m40a5_silah_asil.GetComponent<MeshRenderer>().enabled = true;
        m40a5_1.GetComponent<MeshRenderer>().enabled = true;
        m40a5_2.GetComponent<MeshRenderer>().enabled = true;
        m40a5_3.GetComponent<MeshRenderer>().enabled = true;
        m40a5_4.GetComponent<MeshRenderer>().enabled = true;
        m40a5_5.GetComponent<MeshRenderer>().enabled = true;
        m40a5_6.GetComponent<MeshRenderer>().enabled = true;
        m40a5_0.GetComponent<MeshRenderer>().enabled = true;
    }

}
