using UnityEngine;
using UnityEngine.UI;

public class kurusnlarui : MonoBehaviour {
	
		Text yazi;
	GameObject Player;
	// bu script sayesinde m9den skor veya kursun cekiyor..
	adam m9ammo;
	GameObject ammogöster;
	int m9sayi;
	int m9kalankurusnlar;
	//bu degisken ise zombi oldurdekce skor kazan
	GameObject zombi_beden;
	public static int gelen_puan;
	int son_puan;
	void Start()
	{
		Player = GameObject.FindGameObjectWithTag ("Player");
		yazi = GetComponent<Text> ();
		zombi_beden = GameObject.FindGameObjectWithTag ("zombi");
		gelen_puan = 0;
	}
	void Update()
	{
		// Shows scoreui.gelen_puan. This class's own gelen_puan is only reset to 0 in Start.
		yazi.text = scoreui.gelen_puan.ToString ();
	}
}
