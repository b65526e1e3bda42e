using System;
using System.Collections.Generic;
using System.Data;

namespace Due.Data
{
    /// <summary>
    /// Estensioni dei data reader.
    /// </summary>
    public static class Due_DataReaderExtensions
    {
        /// <summary>
        /// Legge tutte le righe del reader in una DataTable con una colonna per campo, senza
        /// vincoli (chiavi, not null), così il chiamante può aggiungere le sue righe.
        /// </summary>
        public static DataTable ToDataTable(this IDataReader reader)
        {
            var righe = new List<object[]>();
            while (reader.Read())
            {
                var valori = new object[reader.FieldCount];
                reader.GetValues(valori);
                righe.Add(valori);
            }

            var dt = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string nome = reader.GetName(i);
                if (string.IsNullOrEmpty(nome) || dt.Columns.Contains(nome))
                {
                    nome = "Column" + (i + 1);
                }
                dt.Columns.Add(nome, TipoColonna(reader, righe, i));
            }

            foreach (object[] valori in righe)
            {
                dt.Rows.Add(valori);
            }

            return dt;
        }

        /// <summary>
        /// Il tipo dichiarato dal reader quando tutti i valori lo rispettano, altrimenti il tipo
        /// comune dei valori letti, altrimenti object.
        /// </summary>
        private static Type TipoColonna(IDataReader reader, List<object[]> righe, int i)
        {
            Type dichiarato = null;
            try
            {
                dichiarato = reader.GetFieldType(i);
            }
            catch (Exception)
            {
                // Tipo non disponibile (colonna calcolata): si decide dai valori.
            }

            Type comune = null;
            bool uniforme = true;
            bool rispettaDichiarato = dichiarato != null && dichiarato != typeof(object);
            foreach (object[] valori in righe)
            {
                object v = valori[i];
                if (v == null || v is DBNull)
                {
                    continue;
                }
                Type t = v.GetType();
                if (rispettaDichiarato && t != dichiarato)
                {
                    rispettaDichiarato = false;
                }
                if (comune == null)
                {
                    comune = t;
                }
                else if (comune != t)
                {
                    uniforme = false;
                }
            }

            if (rispettaDichiarato)
            {
                return dichiarato;
            }
            if (comune != null)
            {
                return uniforme ? comune : typeof(object);
            }
            return dichiarato ?? typeof(object);
        }
    }
}
