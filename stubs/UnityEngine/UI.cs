// Stand-in for Unity's UI (not Unity's code): components with a gameObject and transform.
namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour
    {
    }
}
