using System.Collections.Generic;
using System.Data.OleDb;

namespace showReport90
{
    public partial class FormVisualizzatore
    {
        /// <summary>
        /// Demo handling of one table of the report: every text column of the table in the report's
        /// database is overwritten with "DEMO", so a report printed in demo shows no real text.
        /// </summary>
        private void SetDemoDataFor(string dbPath, string tableName)
        {
            string tabella = "[" + tableName.Replace("]", "]]") + "]";
            using (OleDbConnection cn = new OleDbConnection(GetConnectionString(dbPath)))
            {
                cn.Open();
                List<string> colonne = new List<string>();
                using (OleDbDataReader reader = new OleDbCommand("SELECT * FROM " + tabella, cn).ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (reader.GetFieldType(i) == typeof(string))
                            colonne.Add(reader.GetName(i));
                    }
                }
                if (colonne.Count == 0)
                    return;

                OleDbCommand cmd = new OleDbCommand("UPDATE " + tabella + " SET " + string.Join(", ", colonne.ConvertAll(c => "[" + c.Replace("]", "]]") + "] = ?")), cn);
                foreach (string colonna in colonne)
                    cmd.Parameters.AddWithValue(colonna, "DEMO");
                cmd.ExecuteNonQuery();
            }
        }
    }
}
