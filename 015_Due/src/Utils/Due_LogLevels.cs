/*
 * Levels that CanLog checks against a log4net logger; only Info exists.
 */
namespace Due.Utils
{
    public enum Due_LogLevels
    {
        Info
    }
}
