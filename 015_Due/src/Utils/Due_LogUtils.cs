using System;
using log4net;

namespace Due.Utils
{
    public static class Due_LogUtils
    {
        /// <summary>
        /// True when the logger writes messages of the given level.
        /// </summary>
        public static bool CanLog(ILog log, Due_LogLevels logLevel)
        {
            switch (logLevel)
            {
                case Due_LogLevels.Info:
                    return log.IsInfoEnabled;
                default:
                    throw new ArgumentOutOfRangeException("logLevel");
            }
        }
    }
}
