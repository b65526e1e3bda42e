/*
 * Reads and writes single string values in one INI file through the Windows private-profile
 * functions in kernel32. The file path is fixed when the object is constructed. FunzioniForm
 * passes an absolute path built from the application base directory.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace VelroVel.ClientFunctions
{
    public class Inireader
    {
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern long WritePrivateProfileString(string Section,
                                                   string Key, string Value,
                                                   string FilePath);
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern int GetPrivateProfileString(string Section,
                                                  string Key,
                                                  string Default,
                                                  System.Text.StringBuilder RetVal,
                                                  int Size,
                                                  string FilePath);


        private string filename = "";
        public Inireader(string _fileName)
        {
            filename = _fileName;
        }
        public string ReadIni(string iniSection, string iniKey)
        {
         // The buffer holds 100000 characters including the terminating null, so longer values
         // come back truncated. A missing section or key returns the empty default.
         var retVal = new System.Text.StringBuilder( 100000);
           GetPrivateProfileString(iniSection, iniKey, "", retVal, 100000, filename);
            return retVal.ToString();
        }

        public void WriteIni(string iniSection, string iniKey, string value)
        {
            WritePrivateProfileString(iniSection, iniKey, value, filename);
        }
    }
}
