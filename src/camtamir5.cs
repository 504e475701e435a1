/*
 * Runs a three-piece window (left, right and middle) that counts each piece as broken while its
 * Rigidbody uses gravity and repairs a piece by snapping it onto a target transform. Each call to
 * camlari_tamir_et repairs one piece, adds 5 to scoreui.gelen_puan and shows a score popup, and
 * Update hides the popup after 0.7 seconds; until then no new repair is possible. Trigger
 * callbacks record whether the player or any zombie-tagged object is inside, and a repair needs
 * the player in and no zombie. Update also keeps the repair prompt in step with the player's
 * presence, and the static kutu_Cam_tamir flag repairs every piece at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class camtamir5 : MonoBehaviour
{
	/// <summary>
	/// Each *_ana_nesne piece takes the pose of its *_hedef_nesne when repaired. All three pieces
	/// need a Rigidbody and an Animation here.
	/// </summary>
	public Transform sol_ana_nesne;

	public Transform sol_hedef_nesne;

	public Transform sag_ana_nesne;

	public Transform sag_hedef_nesne;

	public Transform orta_ana_nesne;

	public Transform orta_hedef_nesne;

	public float hiz;

	/// <summary>
	/// Looked up by the "zombi5" tag in Start; its health is read every Update.
	/// </summary>
	private GameObject zombi_bedenn;

	public bool zombi_iceride;

	public bool player_iceride;

	/// <summary>
	/// Last health read. Its initial 0 keeps the death check from clearing the flag on the first
	/// Update.
	/// </summary>
	private int zombicankac;

	/// <summary>
	/// Static and shared by all camtamir5 instances. Whichever instance's Update first sees it true
	/// repairs its own pieces and clears it for the rest.
	/// </summary>
	public static bool kutu_Cam_tamir;

	private float zamanaralik;

	private GameObject cam2_Yazi;

	private GameObject cam2_buton;

	private GameObject puan_yazma_ui;

	/// <summary>
	/// Time the popup has been shown. A repair requires this to be exactly 0, which is only true
	/// while no popup is running.
	/// </summary>
	private float ui_zaman;

	private bool ui_goster;

	private void Start()
	{
		// A tag that matches nothing gives null here, and the first later use then throws.
		puan_yazma_ui = GameObject.FindGameObjectWithTag("puan_+5_cam2");
		ui_goster = false;
		ui_zaman = 0f;
		cam2_Yazi = GameObject.FindGameObjectWithTag("cam5_yazi");
		cam2_buton = GameObject.FindGameObjectWithTag("cam5_buton");
		zombi_bedenn = GameObject.FindGameObjectWithTag("zombi5");
		zombi_iceride = false;
		player_iceride = false;
	}

	private void Update()
	{
		// Repairs every piece regardless of state and awards no points.
		if (kutu_Cam_tamir)
		{
			soltaraf();
			sagtaraf();
			ortataraf();
			zamanaralik = 0f;
			kutu_Cam_tamir = false;
		}
		if (ui_goster)
		{
			// At a steady 30 fps the timer passes 0.7 after about 22 frames; then the popup hides
			// and ui_zaman is back to 0.
			ui_zaman += Time.deltaTime;
			if (ui_zaman > 0.7f)
			{
				puan_yazma_ui.GetComponent<Text>().enabled = false;
				ui_zaman = 0f;
				ui_goster = false;
			}
		}
		// The prompt is updated every frame: yazi_rpr_ac decides it while the player is inside,
		// and it is hidden otherwise.
		if (player_iceride)
		{
			yazi_rpr_ac();
		}
		if (!player_iceride)
		{
			yazi_rpr_kapa();
		}
		// Throws if the "zombi5" object has no zombican5 component. Its death clears the flag once,
		// on the step it dies.
		int onceki_can = zombicankac;
		zombicankac = zombi_bedenn.GetComponent<zombican5>().zombican1;
		if (zombi_iceride && zombicankac <= 0 && onceki_can > 0)
		{
			zombi_iceride = false;
		}
	}

	private void OnTriggerEnter(Collider iceride)
	{
		// The five zombie tags share one bool, so the first exit of any zombie clears it, even if
		// another is still inside.
		if (iceride.gameObject.tag == "zombi" || iceride.gameObject.tag == "zombi2" || iceride.gameObject.tag == "zombi3" || iceride.gameObject.tag == "zombi4" || iceride.gameObject.tag == "zombi5")
		{
			zombi_iceride = true;
		}
		if (iceride.gameObject.tag == "Player")
		{
			player_iceride = true;
		}
	}

	private void OnTriggerExit(Collider disarida)
	{
		if (disarida.gameObject.tag == "zombi" || disarida.gameObject.tag == "zombi2" || disarida.gameObject.tag == "zombi3" || disarida.gameObject.tag == "zombi4" || disarida.gameObject.tag == "zombi5")
		{
			zombi_iceride = false;
		}
		if (disarida.gameObject.tag == "Player")
		{
			player_iceride = false;
		}
	}

	private void soltaraf()
	{
		// Turning gravity off is the "repaired" marker the other methods test. X and Z position
		// are frozen afterwards and Y is left free.
		sol_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
		sol_ana_nesne.position = sol_hedef_nesne.position;
		sol_ana_nesne.transform.rotation = sol_hedef_nesne.transform.rotation;
		sol_ana_nesne.GetComponent<Animation>().Play("cam3_sol1");
		sol_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		GetComponent<AudioSource>().Play();
	}

	private void sagtaraf()
	{
		// Unlike the right-side repair in camtamir4, this one plays the "cam3_sag" animation.
		sag_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
		sag_ana_nesne.position = sag_hedef_nesne.position;
		sag_ana_nesne.transform.rotation = sag_hedef_nesne.transform.rotation;
		sag_ana_nesne.GetComponent<Animation>().Play("cam3_sag");
		sag_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		GetComponent<AudioSource>().Play();
	}

	private void ortataraf()
	{
		// Clearing constraints first and freezing X and Z again at the end replaces whatever
		// constraints the middle piece had.
		orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
		orta_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
		orta_ana_nesne.position = orta_hedef_nesne.position;
		orta_ana_nesne.transform.rotation = orta_hedef_nesne.transform.rotation;
		orta_ana_nesne.GetComponent<Animation>().Play("cam3_orta1");
		orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		GetComponent<AudioSource>().Play();
	}

	private void yazi_rpr_ac()
	{
		// Shows and animates the prompt while any piece is broken and hides it once none is; the
		// two conditions are exact opposites.
		if (sag_ana_nesne.GetComponent<Rigidbody>().useGravity || sol_ana_nesne.GetComponent<Rigidbody>().useGravity || orta_ana_nesne.GetComponent<Rigidbody>().useGravity)
		{
			Debug.Log("rpr accc");
			cam2_buton.GetComponent<Image>().enabled = true;
			cam2_Yazi.GetComponent<Text>().enabled = true;
			cam2_Yazi.GetComponent<Animation>().Play("cam2_yazi_anim");
			cam2_buton.GetComponent<Animation>().Play("cam_tamir2_anim");
		}
		if (!sag_ana_nesne.GetComponent<Rigidbody>().useGravity && !sol_ana_nesne.GetComponent<Rigidbody>().useGravity && !orta_ana_nesne.GetComponent<Rigidbody>().useGravity)
		{
			cam2_buton.GetComponent<Image>().enabled = false;
			cam2_Yazi.GetComponent<Text>().enabled = false;
			cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
			cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");
		}
	}

	private void yazi_rpr_kapa()
	{
		cam2_buton.GetComponent<Image>().enabled = false;
		cam2_Yazi.GetComponent<Text>().enabled = false;
		cam2_Yazi.GetComponent<Animation>().Stop("cam2_yazi_anim");
		cam2_buton.GetComponent<Animation>().Stop("cam_tamir2_anim");
	}

	/// <summary>
	/// Repairs at most one piece per call, and only while the player is inside, no zombie is inside
	/// and no popup is running.
	/// </summary>
	public void camlari_tamir_et()
	{
		if (player_iceride && !zombi_iceride)
		{
			zamanaralik += Time.deltaTime;
			// The first matching branch wins, so the middle piece is repaired last. With
			// everything broken the calls go left, right, then middle; with only the two sides
			// broken they go right, then left.
			if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity && !sag_ana_nesne.GetComponent<Rigidbody>().useGravity && !sol_ana_nesne.GetComponent<Rigidbody>().useGravity && ui_zaman == 0f)
			{
				// Every branch adds 5 points and starts the popup, whose 0.7 s timer then holds
				// off the next repair.
				scoreui.gelen_puan += 5;
				puan_yazma_ui.GetComponent<Text>().enabled = true;
				puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
				ui_goster = true;
				ortataraf();
			}
			else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity && sag_ana_nesne.GetComponent<Rigidbody>().useGravity && sol_ana_nesne.GetComponent<Rigidbody>().useGravity && ui_zaman == 0f)
			{
				scoreui.gelen_puan += 5;
				puan_yazma_ui.GetComponent<Text>().enabled = true;
				puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
				ui_goster = true;
				soltaraf();
			}
			else if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity && sag_ana_nesne.GetComponent<Rigidbody>().useGravity && !sol_ana_nesne.GetComponent<Rigidbody>().useGravity && ui_zaman == 0f)
			{
				scoreui.gelen_puan += 5;
				puan_yazma_ui.GetComponent<Text>().enabled = true;
				puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
				ui_goster = true;
				sagtaraf();
				zamanaralik = 0f;
			}
			else if (!orta_ana_nesne.GetComponent<Rigidbody>().useGravity && sag_ana_nesne.GetComponent<Rigidbody>().useGravity && ui_zaman == 0f)
			{
				scoreui.gelen_puan += 5;
				puan_yazma_ui.GetComponent<Text>().enabled = true;
				puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
				ui_goster = true;
				sagtaraf();
				zamanaralik = 0f;
			}
			else if (!sag_ana_nesne.GetComponent<Rigidbody>().useGravity && sol_ana_nesne.GetComponent<Rigidbody>().useGravity && ui_zaman == 0f)
			{
				scoreui.gelen_puan += 5;
				puan_yazma_ui.GetComponent<Text>().enabled = true;
				puan_yazma_ui.GetComponent<Animation>().Play("puan_+1");
				ui_goster = true;
				soltaraf();
				zamanaralik = 0f;
			}
		}
	}
}
