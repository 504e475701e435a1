/*
 * Hides the weapons that are not being picked up. Each frame Update polls three static flags owned
 * by pompali1_duvar, m40a5_duvar and galil_duvar. When one is true, it turns off the mesh
 * renderers and firing scripts of the other weapon groups, then clears that flag so the hiding
 * runs once per raise. The flags are tested one after another, so if two are raised in the same
 * frame both blocks run. Nothing here turns a renderer or script back on.
 */
using UnityEngine;

public class silahlari_gizle : MonoBehaviour
{


	public GameObject m9_silah2;
	public GameObject m9_silah3;
	public GameObject m9_silah4;
	public GameObject m9_silah5;
	public GameObject m9_silah6;
	public GameObject m9_silah7;
	
	public bool ayir1;
	
	
	public GameObject pompali1_1_gizle;
	public GameObject pompali1_2_gizle;
	public GameObject pompali1_3_deaktive;


	public bool ayir2;
	
	public GameObject m40a5_0;
	public GameObject m40a5_1;
	public GameObject m40a5_2;
	public GameObject m40a5_3;
	public GameObject m40a5_4;
	public GameObject m40a5_5;
	public GameObject m40a5_6;

	public bool ayir3;
	
	public GameObject galil_0;
	public GameObject galil_1;
	public GameObject galil_2;
	public GameObject galil_3;
	public GameObject galil_4;

	float galil_zaman;
	public bool ayir4;
	
	void Start () {
	
	}
	

	void Update () {
		// The shotgun flag hides the m40a5, galil and m9 groups but leaves the shotgun visible.
		if (pompali1_duvar.pompali_duvar_al){

			m40a5_gizle();
			galil_gizle();
			m9_tekli_gizle();
		pompali1_duvar.pompali_duvar_al = false;
		}
	
		if (m40a5_duvar.m40a5_takip)
			{
			Debug.Log("galil gizle");
			pompali1_gizle();
			galil_gizle();
			m9_tekli_gizle();
			m40a5_duvar.m40a5_takip = false;
		}
		if (galil_duvar.galil_duvar_al){
			Debug.Log("galil gizleme");
			pompali1_gizle();
			m40a5_gizle();
			m9_tekli_gizle();
			galil_duvar.galil_duvar_al = false;
		}
	}
	public void pompali1_gizle (){
		
		pompali1_1_gizle.GetComponent<MeshRenderer>().enabled = false;
		pompali1_2_gizle.GetComponent<MeshRenderer>().enabled = false;
		pompali1_3_deaktive.GetComponent<pompali1_ates>().enabled = false;

	}
	/// <summary>
	/// Disables the firing script on m9_silah2 and the renderers of m9_silah3 to m9_silah7; the
	/// renderer of m9_silah2 is left as it is.
	/// </summary>
	public void m9_tekli_gizle (){
		
		m9_silah2.GetComponent<m9_ates>().enabled = false;
		m9_silah7.GetComponent<MeshRenderer>().enabled = false;
		m9_silah3.GetComponent<MeshRenderer>().enabled = false;
		m9_silah4.GetComponent<MeshRenderer>().enabled = false;
		m9_silah5.GetComponent<MeshRenderer>().enabled = false;
		m9_silah6.GetComponent<MeshRenderer>().enabled = false;

	}

	/// <summary>
	/// galil_0 carries only the firing script here; the visible parts are galil_1 to galil_4.
	/// </summary>
	public void galil_gizle (){
		
		galil_0.GetComponent<galil_ates>().enabled = false;
		galil_1.GetComponent<MeshRenderer>().enabled = false;
		galil_2.GetComponent<MeshRenderer>().enabled = false;
		galil_3.GetComponent<MeshRenderer>().enabled = false;
		galil_4.GetComponent<MeshRenderer>().enabled = false;
	
	}

	public void m40a5_gizle (){
	
	m40a5_1.GetComponent<MeshRenderer>().enabled = false;
	m40a5_2.GetComponent<MeshRenderer>().enabled = false;
	m40a5_3.GetComponent<MeshRenderer>().enabled = false;
	m40a5_4.GetComponent<MeshRenderer>().enabled = false;
	m40a5_5.GetComponent<MeshRenderer>().enabled = false;
	m40a5_6.GetComponent<MeshRenderer>().enabled = false;
	// m40a5_0 holds both a renderer and the firing script, so both are switched off.
	m40a5_0.GetComponent<MeshRenderer>().enabled = false;
	m40a5_0.GetComponent<m40a5_ates>().enabled = false;
	
	}


}
