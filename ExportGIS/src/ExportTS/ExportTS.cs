/*
 * Builds the accounting export text for a list of invoice ids. Export opens one connection and,
 * for each id in the given order, appends the records yielded by Fattura, each followed by CRLF.
 * Fattura reads the invoice rows and turns their amounts into taxable values when prices include
 * VAT. It groups the rows by VAT code and rate, and reads the code of the first payment deadline.
 * It then yields a 01 header carrying the total, one 02 per VAT group and one 03 per revenue
 * account. Tracciato lays out the fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ExportGIS;

namespace ExportTS
{
    /// <summary>
    /// The invoices of the back office as the records of the accounting program: for each invoice,
    /// in the order given, a header record (01), one VAT record per VAT code (02) and one record per
    /// revenue account (03), built from the invoice's rows with the accounting codes of the receipt
    /// book, customer's country, payment, VAT rates and accounts.
    /// </summary>
    public class ExportTS
    {
        private readonly string _codiceDitta;
        private readonly string _connectionString;
        /// <summary>
        /// True when the rows' amounts already exclude VAT; fixed in the constructor.
        /// </summary>
        private readonly bool _prezziNettoIva;

        /// <param name="prezziNettoIva">"1"/"True": the rows' amounts are net of VAT; else VAT is in them.</param>
        public ExportTS(string codiceDitta, string connectionString, string prezziNettoIva)
        {
            _codiceDitta = codiceDitta;
            _connectionString = connectionString;
            // Null or any other text means false: " true " passes after Trim, "yes" does not.
            _prezziNettoIva = prezziNettoIva != null && (prezziNettoIva.Trim() == "1" || prezziNettoIva.Trim().Equals("True", StringComparison.OrdinalIgnoreCase));
        }

        public string Export(List<int> idTestate)
        {
            var testo = new StringBuilder();
            // One connection serves every invoice. Each reader in Fattura is disposed before the
            // next command runs on it.
            using (var conn = new SqlConnection(_connectionString))
            {
                conn.Open();
                foreach (int idTestata in idTestate)
                {
                    // Fattura is an iterator: its queries run only while this loop enumerates it,
                    // so it has to be consumed while conn is open.
                    foreach (string record in Fattura(conn, idTestata))
                    {
                        // Every record ends with CRLF, the last one too. An empty id list returns
                        // an empty string.
                        testo.Append(record).Append("\r\n");
                    }
                }
            }
            return testo.ToString();
        }

        private IEnumerable<string> Fattura(SqlConnection conn, int idTestata)
        {
            var righe = new List<Riga>();
            using (var cmd = Comando(conn, "SELECT d.Imponibile, d.AliquotaIva, a.CodiceContabilita AS CodiceIva, c.CodiceContabilita AS CodiceConto FROM tabDettaglioFatture d LEFT JOIN tabAliquoteIva a ON a.Codice = d.CodiceIva LEFT JOIN tabConti c ON c.IdConto = d.IdConto WHERE d.IdTestata = @id ORDER BY d.IdDettaglio", idTestata))
            using (var r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    // A null amount or rate counts as 0.
                    decimal importo = r.IsDBNull(0) ? 0 : r.GetDecimal(0);
                    decimal aliquota = r.IsDBNull(1) ? 0 : r.GetDecimal(1);
                    // With gross prices, the amount is divided by 1 + rate/100, so 122.00 at 22
                    // gives 100.00. Nothing is rounded until the rows are summed per group.
                    righe.Add(new Riga
                    {
                        Imponibile = _prezziNettoIva ? importo : importo / (1 + aliquota / 100),
                        Aliquota = aliquota,
                        CodiceIva = r.IsDBNull(2) ? "" : r.GetString(2),
                        CodiceConto = r.IsDBNull(3) ? "" : r.GetString(3),
                    });
                }
            }

            // Rows sharing a code but not a rate form separate groups, and so separate 02 records.
            // Tax is taken from the already rounded taxable: 33.335 rounds to 33.34, and 22% of
            // it, 7.3348, gives 7.33.
            var iva = righe.GroupBy(x => new { x.CodiceIva, x.Aliquota }).Select(g =>
            {
                decimal imponibile = Math.Round(g.Sum(x => x.Imponibile), 2, MidpointRounding.AwayFromZero);
                return new { g.Key.CodiceIva, Imponibile = imponibile, Imposta = Math.Round(imponibile * g.Key.Aliquota / 100, 2, MidpointRounding.AwayFromZero) };
            }).ToList();
            // Summed from the rounded groups, so the header total matches the 02 records. An
            // invoice without rows totals 0 and yields no 02 or 03 record.
            decimal totale = iva.Sum(x => x.Imponibile + x.Imposta);

            // Stays empty when there is no deadline or its code is null; Numero then writes it as
            // zeros.
            string pagamento = "";
            using (var cmd = Comando(conn, "SELECT p.CodiceContabilita FROM tabScadenzePagamenti s JOIN tabTipoPagamenti p ON p.IdPagamento = s.idTipologiaPagamento WHERE s.IdTestata = @id ORDER BY s.IdScadenza", idTestata))
            using (var r = cmd.ExecuteReader())
            {
                // Only the first deadline in IdScadenza order is used.
                if (r.Read() && !r.IsDBNull(0))
                {
                    pagamento = r.GetString(0);
                }
            }

            using (var cmd = Comando(conn, "SELECT t.NumeroDocumento, t.DataDocumento, b.CodiceContabilita, c.RagioneSociale1, c.PartitaIva, c.CodiceFiscale, s.CodiceContabilita FROM tabTestateFatture t LEFT JOIN tabBollettari b ON b.Bollettario = t.Bollettario LEFT JOIN tabClienti c ON c.IdCliente = t.IdCliente LEFT JOIN tabStati s ON s.Codice = c.Stato WHERE t.IdTestata = @id", idTestata))
            using (var r = cmd.ExecuteReader())
            {
                // Without a header row the invoice yields nothing, even if it has rows.
                if (!r.Read())
                {
                    yield break;
                }
                // Header layout in order: company 5, receipt book code 2, number 7, date 8, name
                // 40, VAT number 11, fiscal code 16, country code 4, payment 4, total 13.
                yield return new Tracciato("01")
                    .Numero(_codiceDitta, 5)
                    .Numero(Testo(r, 2), 2)
                    .Numero(r.IsDBNull(0) ? "" : r.GetInt32(0).ToString(), 7)
                    .Data(r.IsDBNull(1) ? (DateTime?)null : r.GetDateTime(1))
                    .Testo(Testo(r, 3), 40)
                    .Testo(Testo(r, 4), 11)
                    .Testo(Testo(r, 5), 16)
                    .Numero(Testo(r, 6), 4)
                    .Numero(pagamento, 4)
                    .Importo(totale, 13)
                    .ToString();
            }
            // GroupBy keeps the order of first appearance, so the 02 records follow the rows'
            // IdDettaglio order.
            foreach (var v in iva)
            {
                yield return new Tracciato("02").Numero(v.CodiceIva, 3).Importo(v.Imponibile, 13).Importo(v.Imposta, 13).ToString();
            }
            // Accounts are grouped across VAT codes and rounded per account, so the 03 amounts can
            // differ by a cent from the 02 taxables. Rows without an account fall under "",
            // written as zeros.
            foreach (var c in righe.GroupBy(x => x.CodiceConto))
            {
                yield return new Tracciato("03").Numero(c.Key, 7).Importo(Math.Round(c.Sum(x => x.Imponibile), 2, MidpointRounding.AwayFromZero), 13).ToString();
            }
        }

        private static SqlCommand Comando(SqlConnection conn, string sql, int idTestata)
        {
            var cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@id", idTestata);
            return cmd;
        }

        /// <summary>
        /// A null column becomes "", which the Tracciato field then pads.
        /// </summary>
        private static string Testo(SqlDataReader r, int colonna)
        {
            return r.IsDBNull(colonna) ? "" : r.GetString(colonna);
        }

        /// <summary>
        /// One invoice row, with Imponibile already net of VAT.
        /// </summary>
        private class Riga
        {
            public decimal Imponibile { get; set; }
            public decimal Aliquota { get; set; }
            public string CodiceIva { get; set; }
            public string CodiceConto { get; set; }
        }
    }
}
