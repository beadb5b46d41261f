using System.Collections.Generic;

namespace Selnotec.Domain.Core.Cluster
{
    /// <summary>
    /// Hands out the services that the program registered by name.
    /// </summary>
    public static class ServiceLocator
    {
        private static readonly Dictionary<string, object> objects = new Dictionary<string, object>();

        /// <summary>
        /// Registers an object under a name, replacing any earlier one.
        /// </summary>
        public static void Register(string name, object obj)
        {
            lock (objects) { objects[name] = obj; }
        }

        /// <summary>
        /// The object registered under the name; an unknown name throws KeyNotFoundException.
        /// </summary>
        public static T GetObject<T>(string name)
        {
            lock (objects) { return (T)objects[name]; }
        }
    }
}
