// Stands in for Unity's UnityEngine.UI: Text and Image keep their state for the host's screen.
// Written from the scripts' calls.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
        public Color color = new Color(1, 1, 1);
    }

    public class Image : MonoBehaviour
    {
        float dolu = 1f;
        public float fillAmount { get { return dolu; } set { dolu = Mathf.Clamp(value, 0, 1); } }
    }
}
