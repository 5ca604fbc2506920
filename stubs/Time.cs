// Stand-in for Unity's Time: the game time of the frame being run.
namespace UnityEngine
{
    public static class Time
    {
        public static float time => System.Math.Max(Player.frame, 0) / Player.FramesPerSecond;
    }
}
