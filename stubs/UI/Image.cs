// Stand-in for Unity's UI Image: only its color, whose alpha a fade changes.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = new Color(1, 1, 1, 1);
    }
}
