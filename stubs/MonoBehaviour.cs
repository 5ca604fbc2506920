// Stand-in for Unity's MonoBehaviour: a script whose messages the player loop calls by name.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        public static void print(object message)
        {
            System.Console.WriteLine(message);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Player.invokes.Add((this, methodName, Time.time + time, repeatRate));
        }

        /// <summary>
        /// Runs the routine to its first yield at once.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Player.Step(routine);
        }
    }
}
