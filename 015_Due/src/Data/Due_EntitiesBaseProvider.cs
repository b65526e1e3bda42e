using System.Data.Objects;
using Due.Sys;

namespace Due.Data
{
    /// <summary>
    /// Base of the managers that work on a data model: each call gets a new model (on the
    /// database of the connection setting) and disposes it.
    /// </summary>
    public abstract class Due_EntitiesBaseProvider<T> : Due_BaseManager where T : ObjectContext, new()
    {
        // Methods...
        public T GetNewDataModel()
        {
            return new T();
        }
    }
}
