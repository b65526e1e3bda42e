/*
 * Builds two database connection descriptors from the registry's Options key, one for the
 * point-of-sale database and one for the back office. Both stored passwords are decrypted with one
 * crypto object whose key is set before either call. Both descriptors are filled once in the
 * constructor and exposed as readonly fields, which ServiceManager copies into global settings.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using VelroVel.ORM;

namespace VelroVel.ClientFunctions.Funzionalita
{
    public class ConnectionStringManager
    {
        public readonly VelroVel.ORM.DTOConnToken  connessionePCassa;
        public readonly VelroVel.ORM.DTOConnToken connessioneBackOffice;
        public ConnectionStringManager()
        {
            var dueSecurit = new Utilities2bit.Due_Crittografia();
            string stemporaneo = "<ENCRYPTION_KEY_PLACEHOLDER>";
            dueSecurit.chiave = stemporaneo;
            var registro = new RegistryManager();
            // Turning off multi-company mode makes GetKeyValue read Options directly rather than a
            // per-company subkey, overriding what the RegistryManager constructor read from the
            // registry.
            registro.ChiaviRegistroMultiAzienda = false;
            // ServerName is set from the registry first and stays that way unless the condition
            // below replaces it with the rebuilt name.
            connessionePCassa = new DTOConnToken() {  ServerName =registro.GetKeyValue("Options", "Pos_server", "") };
            connessionePCassa.Password = dueSecurit.decripta(registro.GetKeyValue("Options", "Pos_password", "<M]hgcD>VBec_MyWyyS"));
            connessionePCassa.UserName = registro.GetKeyValue("Options", "pos_username", "");

            // Only the back-office descriptor gets a database name here; the point-of-sale
            // descriptor is given none.
            connessioneBackOffice = new DTOConnToken() { ServerName =registro.GetKeyValue("Options", "server", "") };
            connessioneBackOffice.Password = dueSecurit.decripta(registro.GetKeyValue("Options", "password", "<M]hgcD>VBec_MyWyyS"));
            connessioneBackOffice.UserName = registro.GetKeyValue("Options", "username", "");
            connessioneBackOffice.DatabaseName = registro.GetKeyValue("Options", "AziendaPredefinitaPuntoCassa", "");
            if (connessioneBackOffice.ServerName.Length > 3 && connessioneBackOffice.DatabaseName.Length >= 3)
            {
                // When the back-office server name is longer than 3 characters and the database name
                // has at least 3, the point-of-sale server name is rebuilt, e.g. database "DB_NEGOZIO"
                // with idCassa "2" gives "POS_NEGOZIO_2".
                connessionePCassa.ServerName = "POS_" + connessioneBackOffice.DatabaseName.Substring(3) + "_" + registro.GetKeyValue("Options", "idCassa", "0");
            }


        }


    }
}
