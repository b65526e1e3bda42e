using System;
using System.Collections.Generic;

namespace Due.Sys
{
    /// <summary>
    /// The managers of the running program, one per type. A manager is added once (AddManager)
    /// and fetched by its exact type; a type never added gives null.
    /// </summary>
    public static class Due_ManagersPool
    {
        // Fields...
        private static readonly Dictionary<Type, object> _managers = new Dictionary<Type, object>();

        // Methods...
        public static void AddManager(object manager)
        {
            lock (_managers)
            {
                _managers[manager.GetType()] = manager;
            }
        }

        public static T GetManager<T>() where T : class
        {
            object manager;
            lock (_managers)
            {
                _managers.TryGetValue(typeof(T), out manager);
            }
            return manager as T;
        }

        public static void Clear()
        {
            lock (_managers)
            {
                _managers.Clear();
            }
        }
    }
}
