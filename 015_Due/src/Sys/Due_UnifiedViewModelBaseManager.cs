namespace Due.Sys
{
    /// <summary>
    /// Base of the managers that work on view-model items (the file-action processors).
    /// </summary>
    public abstract class Due_UnifiedViewModelBaseManager : Due_BaseManager
    {
    }
}
