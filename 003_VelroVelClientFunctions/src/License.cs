/*
 * Answers whether a licensed module is available by first testing the license through a lazily
 * created manager object. That object's connection string points at a database file two folders
 * above the executable's folder.
 */
using Due_Manager;
using System.IO;
using System.Windows.Forms;

namespace VelroVel.ClientFunctions
{
    public class License
    {
        private Manager _manager;
        const string templateconnString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};"; 
        private Manager manager
        {
        get
            {
                // The manager is created on first use and then reused, so the path and connection
                // string are built once per License instance.
                if (_manager == null)
                {
                _manager = new Manager();
                string connection = string.Format(templateconnString, PathManager);
                _manager.connectionLicense = connection;
                }
                return _manager;
            }
        }

        private string PathManager
        {
            // For an executable in C:\App\bin\Release, the file is C:\App\db\manager.rdb.
            get {     return Path.Combine(Directory.GetParent(Directory.GetParent(Path.GetDirectoryName(Application.ExecutablePath)).FullName).FullName, @"db\manager.rdb"); }
        }

        public bool PossiedeModulo(KKTipoModulo CodiceModulo)
        {
            return PossiedeModulo((int)CodiceModulo);
        }

        public bool PossiedeModulo(int CodiceModulo)
        {
            // Returns false whenever the license test fails, without asking about the module.
            if (manager.testaLicenza(""))
            {
                return manager.possiedeModulo(CodiceModulo);
            }
            return false;
        }
    }
}
