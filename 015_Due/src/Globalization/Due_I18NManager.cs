using Due.Sys;

namespace Due.Globalization
{
    /// <summary>
    /// The translations manager, as fetched from the managers pool by the file-action processors.
    /// </summary>
    public class Due_I18NManager : Due_BaseManager
    {
    }
}
