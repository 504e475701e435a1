/*
 * Each frame copies playerr_aq2's world position and rotation onto playerr_aq, keeping the two
 * aligned.
 */
using UnityEngine;

public class carma_engelleme2 : MonoBehaviour
{
	public GameObject playerr_aq2;

	public GameObject playerr_aq;

	private void Start()
	{
	}

	private void Update()
	{
		playerr_aq.transform.position = playerr_aq2.transform.position;
		playerr_aq.transform.rotation = playerr_aq2.transform.rotation;
	}
}
