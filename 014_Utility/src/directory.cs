/*
 * Makes sure a directory exists, creating it when missing, and returns true; on any exception it
 * logs the exception text and returns false.
 */
using System;
using System.IO;

namespace Utility
{
    class directory
    {
        public static bool findCreateDirectory(string Path) 
        {
            Log.save_Log.saveStartLog();
            try
            {
                // An existing directory counts as success and is left unchanged.
                if (!Directory.Exists(Path))
                {
                    Directory.CreateDirectory(Path);
                }
                Log.save_Log.saveEndLog();
                return true;
            }
            catch (Exception e)
            { 
                Log.save_Log.saveErrorLog(e.ToString());
                return false;
            }
            
        }



    }

}
