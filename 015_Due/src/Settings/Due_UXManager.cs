using Due.Sys;

namespace Due.Settings
{
    /// <summary>
    /// Holds the user-experience mode of the running program.
    /// </summary>
    public class Due_UXManager : Due_BaseManager
    {
        // Properties...
        public Due_UXMode UserExperienceMode
        {
            get;
            set;
        }
    }
}
