using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Due.Data;

namespace Due.Stats.Cubes
{
    /// <summary>
    /// Tipo di finestra con cui il cubo viene mostrato.
    /// </summary>
    public enum GuiType
    {
        Normal = 0
    }

    /// <summary>
    /// Tipo di connessione da cui il cubo legge i dati.
    /// </summary>
    public enum ConnectionType
    {
        Sql = 0
    }

    /// <summary>
    /// Cubo configurabile dal programma ospite: esegue la query sulla connessione indicata, costruisce
    /// il cubo dalle dimensioni e dalle misure aggiunte (per nome di colonna) e lo mostra come pivot.
    /// </summary>
    public class Due_ConfigurableHostGuiRunner
    {
        private GuiType guiType = GuiType.Normal;
        private ConnectionType connectionType = ConnectionType.Sql;
        private string connectionString;
        private string query;
        private string dataTableName = "Cubo";
        private string currencyFormatString = "C2";
        private bool modal = true;
        private readonly List<Due_CubeField> dimensioni = new List<Due_CubeField>();
        private readonly List<Due_CubeField> misure = new List<Due_CubeField>();
        private DataTable cubo;

        public void SetGuiTypeAsInt(int guiType)
        {
            if (!Enum.IsDefined(typeof(GuiType), guiType))
            {
                throw new ArgumentOutOfRangeException("guiType", guiType, "Tipo di interfaccia non previsto.");
            }
            this.guiType = (GuiType)guiType;
        }

        public void SetConnectionTypeAsInt(int connectionType)
        {
            if (!Enum.IsDefined(typeof(ConnectionType), connectionType))
            {
                throw new ArgumentOutOfRangeException("connectionType", connectionType, "Tipo di connessione non previsto.");
            }
            this.connectionType = (ConnectionType)connectionType;
        }

        public void SetConnectionString(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void SetQuery(string query)
        {
            this.query = query;
        }

        public void SetDataTableName(string dataTableName)
        {
            this.dataTableName = dataTableName;
        }

        public void SetCurrencyFormatString(string currencyFormatString)
        {
            this.currencyFormatString = currencyFormatString;
        }

        public void SetGuiModeAsModal(bool modal)
        {
            this.modal = modal;
        }

        /// <summary>
        /// Dimensione col formato indicato per nome ("Currency", "Percent", "Standard") o come
        /// formato .NET; vuoto = formato predefinito. Il tipo resta quello della colonna.
        /// </summary>
        public void AddDimensionByColumnName(string columnName, string format)
        {
            dimensioni.Add(new Due_CubeField(columnName, null, format, true));
        }

        /// <summary>
        /// Dimensione i cui valori vengono convertiti nel tipo indicato.
        /// </summary>
        public void AddDimensionByColumnName(string columnName, Type type, string format)
        {
            dimensioni.Add(new Due_CubeField(columnName, type, format, true));
        }

        /// <summary>
        /// Misura (sommata nel pivot). typeName è il nome completo di un tipo .NET (es. "System.Double"),
        /// vuoto = tipo della colonna; visible indica se la misura è mostrata all'apertura.
        /// </summary>
        public void AddMeasureByColumnName(string columnName, string typeName, string format, bool visible)
        {
            Type tipo = string.IsNullOrEmpty(typeName) ? null : Type.GetType(typeName, true);
            misure.Add(new Due_CubeField(columnName, tipo, format, visible));
        }

        /// <summary>
        /// Esegue la query e costruisce il cubo: una colonna per dimensione e per misura, nell'ordine
        /// in cui sono state aggiunte, con i valori convertiti nel tipo richiesto.
        /// </summary>
        public void LoadData()
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new InvalidOperationException("Stringa di connessione del cubo non impostata.");
            }
            if (string.IsNullOrEmpty(query))
            {
                throw new InvalidOperationException("Query del cubo non impostata.");
            }
            if (misure.Count == 0)
            {
                throw new InvalidOperationException("Il cubo non ha misure.");
            }

            DataTable sorgente;
            switch (connectionType)
            {
                case ConnectionType.Sql:
                    using (var conn = new SqlConnection(connectionString))
                    {
                        conn.Open();
                        using (var command = new SqlCommand(query, conn))
                        {
                            using (var reader = command.ExecuteReader())
                            {
                                sorgente = reader.ToDataTable();
                            }
                        }
                    }
                    break;
                default:
                    throw new NotSupportedException("Tipo di connessione non previsto: " + connectionType);
            }

            if (sorgente.Rows.Count == 0)
            {
                throw new InvalidOperationException("La query non ha restituito righe.");
            }

            var dati = new DataTable(dataTableName);
            var campi = new List<Due_CubeField>(dimensioni);
            campi.AddRange(misure);
            foreach (Due_CubeField campo in campi)
            {
                if (!sorgente.Columns.Contains(campo.Nome))
                {
                    throw new ArgumentException(string.Format("La colonna \"{0}\" non è presente nei dati della query.", campo.Nome));
                }
                if (dati.Columns.Contains(campo.Nome))
                {
                    throw new ArgumentException(string.Format("La colonna \"{0}\" è stata aggiunta al cubo più volte.", campo.Nome));
                }
                if (campo.Tipo == null)
                {
                    campo.Tipo = sorgente.Columns[campo.Nome].DataType;
                }
                dati.Columns.Add(campo.Nome, campo.Tipo);
            }

            foreach (Due_CubeField misura in misure)
            {
                if (!Due_CubeField.IsNumerico(misura.Tipo))
                {
                    throw new ArgumentException(string.Format("La misura \"{0}\" non è numerica ({1}).", misura.Nome, misura.Tipo));
                }
            }

            foreach (DataRow riga in sorgente.Rows)
            {
                var valori = new object[campi.Count];
                for (int i = 0; i < campi.Count; i++)
                {
                    object v = riga[campi[i].Nome];
                    valori[i] = v is DBNull || v.GetType() == campi[i].Tipo
                        ? v
                        : Convert.ChangeType(v, campi[i].Tipo, CultureInfo.InvariantCulture);
                }
                dati.Rows.Add(valori);
            }

            cubo = dati;
        }

        /// <summary>
        /// Mostra il cubo caricato come pivot; caption è il titolo della finestra (vuoto = nome della tabella).
        /// </summary>
        public void Show(string caption)
        {
            if (cubo == null)
            {
                throw new InvalidOperationException("Dati del cubo non caricati (LoadData).");
            }

            var form = new Due_CubeForm(cubo, dimensioni, misure, currencyFormatString,
                string.IsNullOrEmpty(caption) ? dataTableName : caption);
            if (modal)
            {
                using (form)
                {
                    form.ShowDialog();
                }
            }
            else
            {
                form.Show();
            }
        }
    }
}
