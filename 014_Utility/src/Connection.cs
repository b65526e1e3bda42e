/*
 * Tests an OLE DB connection string by opening a connection; it logs start, then end on success,
 * or logs an error on an OleDbException.
 */
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Utility
{
    public class Connection
    {
        public static bool testConnection(string connectionDB)
        {
            Log.save_Log.saveStartLog();
            // Disposing at block exit closes the opened connection, even after the return inside
            // try.
            using (OleDbConnection dbConnection = new OleDbConnection(connectionDB)) 
            {
                try
                {
                    dbConnection.Open();
                    Log.save_Log.saveEndLog();
                    return true;                    
                }
                catch (OleDbException) {
                    Log.save_Log.saveErrorLog("Errore di connessione");
                    return false; }
            }
            
        }
    }
}
