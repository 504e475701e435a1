/*
 * Holds level and settings state as static fields and prepares it at start. Start resets the level
 * counters and forces a 1334 by 750 full-screen resolution; resetle_lwl restores the same counters
 * and clears resett, and zaman_ara_fonk runs a break timer that pins zombi_spawn2.zaman2 at 0
 * while it lasts.
 */
using UnityEngine;
using UnityEngine.UI;

public class lwl_kontrol : MonoBehaviour {
	static public int zombi_spawn;
	public GameObject playerr1;
	public GameObject terrain1;
	public GameObject terrain2;
	public GameObject terrain3;
	public GameObject terrain4;
	public GameObject terrain5;
	public GameObject terrain6;
	public GameObject terrain7;




	public static float TexturehSliderValue2;// texture2
	public static float meshTexturehSliderValue;// texture 1
	public static float shadowhSliderValue;//gölge
	static public float sensivitySliderValue;//hassasiyet
	public GUIStyle customButton;
	public GUIStyle yazilar;
	private bool cikis;
	private bool pause_menu;
	private bool ayarlar_menu;
	public static int lwl;
	static public int zombi_sayi = 0;
	static public bool resett;

	[SerializeField]
	private Texture buttonTexture;

	[SerializeField]
	private Texture ayarlarbuttonTexture;
	
	static public float ara_gecen_zaman;
	static public bool zaman_Ara;
	public int lwl_zaman;
	
	public GameObject duvar1;
	public GameObject duvar2;
	public GameObject duvar3;
	
	
	public GameObject zombi_spwan;
	
	float oyun_basi_zaman;
	public GameObject lwl_Yazi;
	
	public GameObject m9_TEkli;
	public GameObject m9_tekli2;

	static public int antialazing;
	private int durum_lazim;


	
	void Start () {


		// Fills the public field by the "lwl_kontrol" tag, replacing any value set in the
		// Inspector.
		zombi_spwan = GameObject.FindGameObjectWithTag ("lwl_kontrol");
		lwl = 1;
		zombi_sayi = 0;
		cikis = false;
		lwl_zaman = 1;
		oyun_basi_zaman = 1f;
	    durum_lazim =0;


		Screen.SetResolution (1334,750,true);




	}

	void yazi_text(){

		lwl_Yazi.GetComponent<Text>().text = lwl.ToString();

		          	
		}

	void resetle_lwl(){

			Debug.Log ("reset lwl");

			lwl = 1;
			zombi_sayi = 0;
			zombi_spawn = 0;
			zaman_Ara = false;

			ayarlar_menu = false;
			pause_menu = false;
			cikis = false;

			lwl_zaman = 1;
			durum_lazim = 0;
			oyun_basi_zaman = 1f;
				

			resett = false;

	}





	/// <summary>
	/// Counts only while zaman_Ara is set; between 0.01 and 12.5 seconds zombi_spawn2.zaman2 is
	/// held at 0, from 12.5 to 13 nothing is held, and past 13 the timer and flag reset.
	/// </summary>
	void zaman_ara_fonk() {


		if (zaman_Ara) {
			ara_gecen_zaman += Time.deltaTime;
			Debug.Log (ara_gecen_zaman);		
		} 
		

			
		// The lower bound skips the idle value 0, so nothing is pinned before a break starts.
		if (ara_gecen_zaman < 12.5 && ara_gecen_zaman >0.01) {
			zombi_spawn2.zaman2=0f;

		
			
			
		} 
		if (ara_gecen_zaman > 13f) {
			ara_gecen_zaman =0f;
			zaman_Ara=false;
		} 
		
	}
	
}
