// Stand-in for Unity's engine object (UnityEngine.Object): the statics the scripts inherit.
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// This player never loads another scene, so every object already stays.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Player.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
        }
    }
}
