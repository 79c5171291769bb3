// Stand-in for Unity's UI (UnityEngine.UI) and event system (UnityEngine.EventSystems): an Image
// and a Text that hold what they would show. Not Unity's code; written from the scripts' calls.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f);
    }

    public class Text : Component
    {
        public string text = "";
        public Color color = new Color(1f, 1f, 1f);
    }
}

namespace UnityEngine.EventSystems
{
    // invasion_script names this namespace in a using; nothing in the game calls into it.
    public class EventSystem : MonoBehaviour
    {
    }
}
