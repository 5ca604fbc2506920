// Stand-in for Unity's Application: the platform the player runs on, set by the host, and quitting.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = Machine;

        internal static RuntimePlatform Machine => OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

        /// <summary>
        /// Ends the player's run; the process goes on.
        /// </summary>
        public static void Quit()
        {
            Player.HasQuit = true;
        }
    }
}
