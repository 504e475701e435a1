/*
 * While this object is inside a trigger tagged "hizalama_rotate", turns playerrrrrr about its
 * local X axis and disables the FirstPersonController on disable. Leaving the trigger clears the
 * static flag, and Update then re-enables the controller.
 */
using UnityEngine;

public class cevirme_rpr : MonoBehaviour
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
			// One degree per frame, not per second, so at 60 fps that is 60 degrees a second.
			playerrrrrr.transform.Rotate(1f, 0f, 0f);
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
		Debug.Log("disaridaa");
		if (disarida.gameObject.tag == "hizalama_rotate")
		{
			cevirme_iptal = false;
		}
	}
}
