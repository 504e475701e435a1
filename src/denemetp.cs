/*
 * Moves this object to x's position once, when Start runs.
 */
using UnityEngine;

public class denemetp : MonoBehaviour
{
	public GameObject x;

	private void Start()
	{
		transform.position = x.transform.position;
	}

	private void Update()
	{
	}
}
