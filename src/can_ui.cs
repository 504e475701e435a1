/*
 * Copies the player's health from player_can into the static hp each frame and draws it with an
 * icon near the right edge of the screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class can_ui : MonoBehaviour
{
	public static int hp;

	public GameObject playerrrr;

	[SerializeField]
	private Texture buttonTexture;

	public GUIStyle customButton;

	private Text yazi;

	private void Start()
	{
		yazi = GetComponent<Text>();
		hp = 123;
	}

	private void Update()
	{
		hp = playerrrr.GetComponent<player_can>().playercan;
	}

	private void OnGUI()
	{
		// Both rects are offset from Screen.width, so at 1920 wide the number starts at x 1838 and
		// the icon at 1875.
		GUI.Label(new Rect(Screen.width - 82, 79f, 100f, 130f), hp.ToString(), customButton);
		GUI.Label(new Rect(Screen.width - 45, 70f, 40f, 40f), new GUIContent(string.Empty, buttonTexture));
	}
}
