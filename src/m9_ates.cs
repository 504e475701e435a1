/*
 * Runs the pistol. Magazine m9kursun and reserve m9kalankursun are statics shared with
 * mermi_doldur_kutu and mermiui. Each Update advances the camera-kick timer and the fire cooldown
 * ateszaman, publishes the counts to mermiui, and reloads 12 rounds when the magazine is empty.
 * Unless the reload wait is running, it then calls m9tekli, which writes damage to the zombican
 * classes and fires once the cooldown passes 0.85 s. ateszaman_artt and ateszaman_azaltt set the
 * hold flag that speeds the cooldown; because Unity skips Update on disabled behaviours, the other
 * weapons silence this one by disabling it.
 */
using UnityEngine;
using UnityEngine.UI;

public class m9_ates : MonoBehaviour {

    public int damage;
    GameObject silah;
    public GameObject mermi_cikis;
    public GameObject mermi;
    public static float ateszaman;
    /// <summary>
    /// Static magazine and reserve counts, so other scripts such as mermi_doldur_kutu can refill
    /// the reserve.
    /// </summary>
    public static int m9kursun; 
    public static int m9kalankursun;
    GameObject m9_ust;
    float m9_silah_zaman;
    public GameObject kamera;
    public ParticleSystem atesefect2;
    public GameObject su_tabanca;
    GameObject croshair_sol;
    GameObject croshair_sag;
    GameObject croshair_ust;
    GameObject croshair_alt;

    public GameObject atessonramermi;
    public GameObject atessnracikacakyer;
  
    float mermi_ates_yercekimi;

    bool ui_ust;
    float zaman1;

   
    public  Transform ana_nesne_ust;
    public  Transform hedef_nesne_ust;
    public  Transform hedef_nesne_ust2;
    public float hiz;
    public static float kamera_cevir_deger;

    GameObject player_anim;
    float player_anim_zaman;
    bool trigger_anim;
    GameObject silah_m9_;
    bool lazim1;
    /// <summary>
    /// Hold flag: while true the cooldown timer grows without limit.
    /// </summary>
    public  static bool ates_zaman_art;
    public static bool ates_zaman_azal;
    public static bool kamera_cevir;
    public static float kamera_zaman;
    public GameObject pompali1;
    public GameObject m9_göster;
    public static bool m9_gösterme;

    public GameObject tekli_slider;


    void Awake()
    {
        // Start values: 12 rounds in the magazine, 36 in reserve.
        m9_gösterme = true;
        ates_zaman_art = false;
        ates_zaman_azal = true;
        player_anim = GameObject.FindGameObjectWithTag("oyuncu");
        ui_ust = false;
        m9_ust = GameObject.FindGameObjectWithTag("m9_ust");
        silah_m9_ = GameObject.FindGameObjectWithTag("silah_m9");
        lazim1 = false;
        m9kursun = 12;
        m9kalankursun = 36;
        silah = GameObject.FindGameObjectWithTag("silah_m9");
    }
    void Start () {

        // Turns off the fire scripts of su_tabanca and pompali1 at start.
        su_tabanca.GetComponent<su_tabanca_ates>().enabled = false;
        kamera_cevir_deger = 0;
        pompali1.GetComponent<pompali1_ates>().enabled = false;
        croshair_alt = GameObject.FindGameObjectWithTag("croshair_alt");
        croshair_ust = GameObject.FindGameObjectWithTag("croshair_ust");
        croshair_sol = GameObject.FindGameObjectWithTag("croshair_sol");
        croshair_sag = GameObject.FindGameObjectWithTag("croshair_sag");
        trigger_anim = false;
        atesefect2.Stop();
        atesefect2.GetComponent<ParticleSystem>().loop = false;
        mermiui.mermisayi = m9kursun;
        mermiui.kalanmermi = m9kalankursun;
        
    }
   
	void Update () {
        // Cleared once the m9_göster mesh is hidden; nothing here sets it back to true.
        if(m9_göster.GetComponent<MeshRenderer>().enabled == false)
        {
            m9_gösterme = false;
        }
        // Stops the muzzle effect from looping once the kick timer passes 0.3 s.
        if (kamera_zaman > 0.3)
        {
           
            atesefect2.GetComponent<ParticleSystem>().loop = false;
        }
       // Camera kick: from 0.01 to 0.03 s lazim3 gains 6 a second, it is zeroed after 0.042 s,
       // and the kick ends at 0.4 s.
       if (kamera_cevir)
        {
            kamera_zaman += Time.deltaTime;
            if (kamera_zaman > 0.01 && kamera_zaman < 0.03)
            {
                FirstPersonController.lazim3 += 6f * Time.deltaTime;
            }
           
            if (kamera_zaman > 0.042){
                kamera_cevir_deger = 0;
                FirstPersonController.lazim3 = 0;
                
            }
            if (kamera_zaman > 0.4){
                
                kamera_zaman = 0.000f;
                kamera_cevir = false;
            }
        }
        // Cooldown trace: after a shot at 0, a released trigger lets ateszaman climb to about
        // 0.80, capped at 0.81, which is below the 0.85 that m9tekli needs. Pressing then pushes
        // it past 0.85 within a few frames and a shot follows, so holding fires roughly every 0.85
        // s.
        if(ates_zaman_art)
        {
            
            ateszaman += Time.deltaTime;
        }

        if (ates_zaman_art == false && ateszaman < 0.80f )
        {
            ateszaman += Time.deltaTime;
            if(ateszaman>0.81)
            {
                ateszaman = 0.81f;
            }
        }
        mermiui.mermisayi = m9kursun;
        mermiui.kalanmermi = m9kalankursun;
        // An empty magazine takes a full 12 from reserve, for example 0/36 becomes 12/24, and
        // starts the 4.45 s reload wait.
        if(m9kursun==0 && m9kalankursun>=1)
        {
            trigger_anim = true;
            player_anim.GetComponent<Animation>().Play("jarjor_degisme");
            GetComponent<Animation>().Play("m9_jarjor_anim");
            silah_hareket_m9();
         
               
           
            m9kalankursun-=12;
            m9kursun = 12;
            
            mermiui.kalanmermi = m9kalankursun;
        }
        // During the reload wait Update returns before m9tekli, so for 4.45 s no shot is fired and
        // no damage is written.
        if (trigger_anim)
        {
            m9_silah_zaman += Time.deltaTime;
            lazim1 = true;
            if (m9_silah_zaman < 4.45)
            {
               
                    return;
                
            }
        }
        if(m9_silah_zaman > 4.45)
        {
            m9_silah_zaman = 0;
            trigger_anim = false;
        }
        m9tekli();
       
    }
    /// <summary>
    /// A hold during reload is ignored, but the camera kick is still flagged.
    /// </summary>
    public void ateszaman_artt()
    {
        if (trigger_anim==false)
        { 
            ates_zaman_art = true;

        }
        kamera_cevir = true;
    }
    public void ateszaman_azaltt()
    {
        ates_zaman_art = false;
    }

   
   
    /// <summary>
    /// Writes this weapon's damage into the six zombican classes every frame, then fires one shot
    /// if the cooldown is past 0.85 s and the magazine holds a round.
    /// </summary>
    void m9tekli()
    {

        zombican.m9_mermi_hasar = damage;
        zombican2.m9_mermi_hasar = damage;
        zombican3.m9_mermi_hasar = damage;
        zombican4.m9_mermi_hasar = damage;
        zombican5.m9_mermi_hasar = damage;
        zombican6.m9_mermi_hasar = damage;
               if (ateszaman > 0.85 && m9kalankursun >= 0 && m9kursun >= 1 )
            {
                ui_hareket.deger = 2;
                atesefect2.GetComponent<ParticleSystem>().loop = true;
                atesefect2.Play();
                GetComponent<Animation>().Play("m9_ates_Anim");
                tekli_slider.GetComponent<Animation>().Play("m9_sliderrr");
                m9kursun--;
                // Starts the camera kick handled at the top of Update; zeroing ateszaman restarts
                // the cooldown.
                kamera_cevir = true;
                ateszaman = 0;
                GameObject mermidegisken = (GameObject)Instantiate(mermi, mermi_cikis.transform.position, mermi_cikis.transform.rotation);
                // A second prefab is spawned at the ejection point alongside the bullet.
                GameObject modelmermi = (GameObject)Instantiate(atessonramermi, atessnracikacakyer.transform.position, atessnracikacakyer.transform.rotation);
                
                GetComponent<AudioSource>().Play();

            }
         

        } 
    /// <summary>
    /// Pushes the top crosshair up 1.4 on each call once m9_silah_zaman is positive. Between 0.5
    /// and 1 s of cooldown it instead sets the crosshair's world position to the absolute point (0,
    /// -1.4, 0).
    /// </summary>
    void croshaiehareket()
    {
        Vector3 th2 = new Vector3(0, 1.4f, 0);
        if (m9_silah_zaman > 0.001)
        {
            croshair_ust.transform.position += th2;
        }
        if(ateszaman > 0.5 && ateszaman < 1f)
        {
            Vector3 th4 = new Vector3(0, -1.4f, 0);
            croshair_ust.transform.position = th4;

        }
    }
    /// <summary>
    /// While ui_ust is set, each call raises the top crosshair by 1.28 for the first 0.1 s and
    /// lowers it by 0.645 from 0.11 to 0.3 s. Past 0.3 s it clears the timer and the flag, so the
    /// distance moved depends on how many calls fall in each band.
    /// </summary>
    void ui_usthareket()
    {
        if(m9_silah_zaman>0.016)
        {
            m9_silah_zaman = 0;
        }
        if(ui_ust==true)
        {
            zaman1 += Time.deltaTime;
            if (zaman1 < 0.1f)
            {
                Vector3 th2 = new Vector3(0, 1.28f, 0);
                croshair_ust.transform.position += th2;
            }
           
        }
        if(zaman1 >0.11)
        {
            if(zaman1<0.3)
            {
                Vector3 th2 = new Vector3(0, 0.645f, 0);
                croshair_ust.transform.position -= th2;
            }
            if(zaman1>0.3)
            {
                zaman1 = 0;
                ui_ust = false;
            }
        }
    }
    /// <summary>
    /// Works like ui_usthareket for the bottom crosshair, moving it down 1.4 per call for 0.1 s and
    /// then up 0.59 until 0.3 s; it shares zaman1 and ui_ust with that method.
    /// </summary>
    void ui_althareket()
    {
        if (m9_silah_zaman > 0.016)
        {
            m9_silah_zaman = 0;
        }
        if (ui_ust == true)
        {
            zaman1 += Time.deltaTime;
            if (zaman1 < 0.1f)
            {
                Vector3 th2 = new Vector3(0, 1.4f, 0);
                croshair_alt.transform.position -= th2;
            }

        }
        if (zaman1 > 0.11)
        {
            if (zaman1 < 0.3)
            {
                Vector3 th2 = new Vector3(0, 0.59f, 0);
                croshair_alt.transform.position += th2;
            }
            if (zaman1 > 0.3)
            {
                zaman1 = 0;
                ui_ust = false;
            }
        }
    }

    void silah_hareket_m9()
{
     
    }
   
}
