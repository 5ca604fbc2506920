// Stand-in for Unity's Input: the key that Player.Press holds down for one frame.
namespace UnityEngine
{
    public static class Input
    {
        internal static KeyCode down;

        public static bool GetKeyDown(KeyCode key)
        {
            return key == down;
        }
    }
}
