/*
 * Runs a window of three pieces (left, right and middle) that count as broken while their
 * Rigidbody uses gravity; repairing a piece snaps it back onto a target transform. The public
 * camlari_tamir_et repairs one broken piece per call, adds 5 to scoreui.gelen_puan and shows a
 * score popup, which Update hides after 0.7 seconds; no new repair happens until that timer
 * resets. Trigger callbacks track whether the player and any zombie-tagged object are inside, and
 * a repair needs the player inside and no zombie. Each frame Update also shows the repair prompt
 * while the player is inside and a piece is broken. Setting the static kutu_Cam_tamir flag repairs
 * all three pieces at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class camtamir4 : MonoBehaviour
{
	/// <summary>
	/// Each *_ana_nesne piece is repaired by copying the pose of its matching *_hedef_nesne. Every
	/// piece needs a Rigidbody, and the left and middle pieces also need an Animation.
	/// </summary>
	public Transform sol_ana_nesne;

	public Transform sol_hedef_nesne;

	public Transform sag_ana_nesne;

	public Transform sag_hedef_nesne;

	public Transform orta_ana_nesne;

	public Transform orta_hedef_nesne;

	public float hiz;

	/// <summary>
	/// Found by the "zombi3" tag in Start; Update reads its health every frame.
	/// </summary>
	private GameObject zombi_bedenn;

	public bool zombi_iceride;

	public bool player_iceride;

	/// <summary>
	/// Health read on the previous Update. It starts at 0, so the death check cannot fire on the
	/// first Update.
	/// </summary>
	private int zombicankac;

	/// <summary>
	/// Static, so every camtamir4 instance shares it. The first instance whose Update sees it true
	/// repairs its own pieces and resets it, so later instances see false.
	/// </summary>
	public static bool kutu_Cam_tamir;

	private float zamanaralik;

	private GameObject cam2_Yazi;

	private GameObject cam2_buton;

	private GameObject puan_yazma_ui;

	/// <summary>
	/// Seconds the score popup has been visible. camlari_tamir_et only repairs while this is
	/// exactly 0, and that holds only when no popup is running.
	/// </summary>
	private float ui_zaman;

	private bool ui_goster;

	private void Start()
	{
		// FindGameObjectWithTag returns null when no object has the tag, so a missing tag shows up
		// later as a NullReferenceException in Update or camlari_tamir_et.
		puan_yazma_ui = GameObject.FindGameObjectWithTag("puan_+5_cam2");
		ui_goster = false;
		ui_zaman = 0f;
		cam2_Yazi = GameObject.FindGameObjectWithTag("cam4_yazi");
		cam2_buton = GameObject.FindGameObjectWithTag("cam4_buton");
		zombi_bedenn = GameObject.FindGameObjectWithTag("zombi3");
		zombi_iceride = false;
		player_iceride = false;
	}

	private void Update()
	{
		// Repairs all three pieces whatever their state, and awards no points.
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
			// The timer advances only while the popup is shown. At a steady 60 fps it passes 0.7
			// after about 43 frames; the popup then hides and repairs are allowed again.
			ui_zaman += Time.deltaTime;
			if (ui_zaman > 0.7f)
			{
				puan_yazma_ui.GetComponent<Text>().enabled = false;
				ui_zaman = 0f;
				ui_goster = false;
			}
		}
		// The prompt is decided every frame: yazi_rpr_ac shows or hides it while the player is
		// inside, and it is forced off otherwise.
		if (player_iceride)
		{
			yazi_rpr_ac();
		}
		if (!player_iceride)
		{
			yazi_rpr_kapa();
		}
		// Throws if the "zombi3" object lacks zombican3; a dead zombie stops blocking repair even
		// without a trigger exit, once, on the step it dies.
		int onceki_can = zombicankac;
		zombicankac = zombi_bedenn.GetComponent<zombican3>().zombican1;
		if (zombi_iceride && zombicankac <= 0 && onceki_can > 0)
		{
			zombi_iceride = false;
		}
	}

	private void OnTriggerEnter(Collider iceride)
	{
		// Any of the five zombie tags blocks repair. The flag is a single bool, not a count, so
		// one zombie leaving clears it even if another is still inside.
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
		// Turning gravity off is what marks the piece as repaired for the other methods. Freezing
		// X and Z position keeps it from sliding, while Y stays unfrozen.
		sol_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
		sol_ana_nesne.position = sol_hedef_nesne.position;
		sol_ana_nesne.transform.rotation = sol_hedef_nesne.transform.rotation;
		sol_ana_nesne.GetComponent<Animation>().Play("cam3_sol1");
		sol_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		GetComponent<AudioSource>().Play();
	}

	private void sagtaraf()
	{
		// Same steps as soltaraf for the right piece, but no animation is played.
		sag_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
		sag_ana_nesne.position = sag_hedef_nesne.position;
		sag_ana_nesne.transform.rotation = sag_hedef_nesne.transform.rotation;
		sag_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		GetComponent<AudioSource>().Play();
	}

	private void ortataraf()
	{
		// Constraints are cleared first and set back to frozen X and Z at the end, so any earlier
		// constraints on the middle piece are replaced.
		orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
		orta_ana_nesne.GetComponent<Rigidbody>().useGravity = false;
		orta_ana_nesne.position = orta_hedef_nesne.position;
		orta_ana_nesne.transform.rotation = orta_hedef_nesne.transform.rotation;
		GetComponent<AudioSource>().Play();
		orta_ana_nesne.GetComponent<Animation>().Play("cam3_orta1");
		orta_ana_nesne.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
	}

	private void yazi_rpr_ac()
	{
		// Any broken piece shows the prompt and plays its animations. Once all three are repaired
		// the second check hides them, so exactly one branch runs per call.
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
	/// Repairs at most one piece per call, chosen by which Rigidbodies still use gravity. It does
	/// nothing unless the player is inside, no zombie is inside and no popup is running.
	/// </summary>
	public void camlari_tamir_et()
	{
		if (player_iceride && !zombi_iceride)
		{
			zamanaralik += Time.deltaTime;
			// Branches are tried in order and the first match wins, so the middle piece is
			// repaired only after both sides. With all three broken, the first call takes the
			// second branch (left), the next takes the third (right), then the first (middle).
			// With only left and right broken, the fourth branch takes right, then the fifth takes
			// left.
			if (orta_ana_nesne.GetComponent<Rigidbody>().useGravity && !sag_ana_nesne.GetComponent<Rigidbody>().useGravity && !sol_ana_nesne.GetComponent<Rigidbody>().useGravity && ui_zaman == 0f)
			{
				// Each branch adds 5 points and starts the popup. Setting ui_goster makes Update
				// run the 0.7 s timer that blocks the next repair.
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
