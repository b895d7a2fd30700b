// A stand-in for the Unity engine's UI image: only its colour is kept.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = new Color(1, 1, 1, 1);
    }
}
