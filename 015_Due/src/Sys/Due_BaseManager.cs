namespace Due.Sys
{
    /// <summary>
    /// Base of every manager of the suite. Managers are kept in Due_ManagersPool and fetched from
    /// it by their exact type.
    /// </summary>
    public abstract class Due_BaseManager
    {
        // Constructors...
        protected Due_BaseManager()
        {
        }
    }
}
