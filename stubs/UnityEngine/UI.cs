// Stand-in for the engine's UI module (not the engine itself), with only the members that the
// game's scripts call. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;

        /// <summary>The placeholder sprites are blank and have no size of their own, so there is no size to take.</summary>
        public void SetNativeSize()
        {
        }
    }

    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}
