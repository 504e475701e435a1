/*
 * Same as cevirme_rpr but turns by -1 degree a frame and uses its own static flag, so the two
 * scripts' flags are independent.
 */
using UnityEngine;

public class cevirme_rpr_zemin : MonoBehaviour
{
	public static bool cevirme_iptal;

	public GameObject disable;

	public GameObject playerrrrrr;

	private GameObject obje;

	private float zaman;

	private void Start()
	{
		cevirme_iptal = false;
		obje = GameObject.FindGameObjectWithTag("hizalama_rotate2");
	}

	private void Update()
	{
		zaman += Time.deltaTime;
		if (cevirme_iptal)
		{
			// Frame-rate dependent: at 30 fps this is -30 degrees a second about local X.
			playerrrrrr.transform.Rotate(-1f, 0f, 0f);
			disable.GetComponent<FirstPersonController>().enabled = false;
		}
		if (!cevirme_iptal && !disable.GetComponent<FirstPersonController>().enabled)
		{
			disable.GetComponent<FirstPersonController>().enabled = true;
		}
	}

	private void OnTriggerEnter(Collider degdi)
	{
		if (degdi.gameObject.tag == "hizalama_rotate")
		{
			cevirme_iptal = true;
		}
	}

	private void OnTriggerExit(Collider disarida)
	{
		if (disarida.gameObject.tag == "hizalama_rotate")
		{
			cevirme_iptal = false;
		}
	}
}
