using Due.Sys;

namespace Due.Catalog
{
    /// <summary>
    /// The catalog manager, as fetched from the managers pool by the file-action processors.
    /// </summary>
    public class Due_CatalogManager : Due_BaseManager
    {
    }
}
