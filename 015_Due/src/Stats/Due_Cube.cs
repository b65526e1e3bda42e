/*
 * Turns a DataTable of facts into a text pivot table. Due_CubeField describes one column and
 * renders its values as text. Due_CubePivot.Calcola makes one pass over the rows: it groups them
 * by the values of the chosen row and column dimensions and sums the chosen measures as double. It
 * then sorts the groups and builds the header list and the string rows, ending with a total row.
 * ChiaveComparer is shared by every dictionary and both sorts, so grouping and ordering treat
 * value arrays the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Due.Stats.Cubes
{
    /// <summary>
    /// Dimensione o misura del cubo: colonna, tipo e formato di visualizzazione.
    /// </summary>
    internal class Due_CubeField
    {
        public Due_CubeField(string nome, Type tipo, string formato, bool visibile)
        {
            Nome = nome;
            Tipo = tipo;
            Formato = formato ?? "";
            Visibile = visibile;
        }

        public string Nome { get; private set; }
        public Type Tipo { get; set; }
        public string Formato { get; private set; }
        public bool Visibile { get; private set; }

        /// <summary>
        /// Only integral and floating point TypeCodes count. A Nullable type reports
        /// TypeCode.Object and a null type reports TypeCode.Empty, so both give false.
        /// </summary>
        public static bool IsNumerico(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Formati per nome: Currency = formato valuta del cubo, Percent, Standard; altrimenti il
        /// formato .NET indicato. Vuoto: date senza ora come data breve, interi senza decimali.
        /// </summary>
        public string Formatta(object valore, string formatoValuta)
        {
            if (valore == null || valore is DBNull)
            {
                return "";
            }

            string formato;
            switch (Formato)
            {
                case "Currency":
                    formato = formatoValuta;
                    break;
                case "Percent":
                    formato = "0.00%";
                    break;
                case "Standard":
                    formato = "#,##0.00";
                    break;
                case "":
                    // Only DateTime values at midnight drop the time part; other times get no
                    // format and go through Convert.ToString with the time included.
                    if (valore is DateTime && ((DateTime)valore).TimeOfDay == TimeSpan.Zero)
                    {
                        return ((DateTime)valore).ToShortDateString();
                    }
                    // Tipo is the declared column type, not the value's type. Calcola passes sums
                    // as double, so an Int32 measure summing to 7.0 gets format "0" and shows "7".
                    // A Decimal measure gets no format and uses plain current-culture conversion.
                    formato = IsNumerico(Tipo) && !(Tipo == typeof(double) || Tipo == typeof(float) || Tipo == typeof(decimal)) ? "0" : null;
                    break;
                default:
                    formato = Formato;
                    break;
            }

            // Values that are not IFormattable, or that have no format, use Convert.ToString with
            // the current culture.
            var formattabile = valore as IFormattable;
            return formattabile != null && formato != null
                ? formattabile.ToString(formato, CultureInfo.CurrentCulture)
                : Convert.ToString(valore, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Il pivot del cubo: righe e colonne sono combinazioni di valori delle dimensioni scelte, le celle
    /// le somme delle misure scelte, con i totali per riga, per colonna e generali.
    /// </summary>
    internal class Due_CubePivot
    {
        public List<string> Intestazioni { get; private set; }
        public List<string[]> Righe { get; private set; }

        /// <summary>
        /// Keys are arrays of raw cell values, one per chosen dimension in the given order. With no
        /// row dimensions every row shares the empty key, so the pivot has a single data row.
        /// Misure may be empty, which leaves only the key columns.
        /// </summary>
        public static Due_CubePivot Calcola(DataTable cubo, IList<Due_CubeField> righe, IList<Due_CubeField> colonne,
            IList<Due_CubeField> misure, string formatoValuta)
        {
            var chiavi = new ChiaveComparer();
            // celle maps a row key to its cells by column key. chiaviColonna is both the set of
            // column keys seen and their column totals; totaliRiga holds totals per row key, and
            // totale holds the grand total per measure.
            var celle = new Dictionary<object[], Dictionary<object[], double[]>>(chiavi);
            var chiaviColonna = new Dictionary<object[], double[]>(chiavi);
            var totaliRiga = new Dictionary<object[], double[]>(chiavi);
            var totale = new double[misure.Count];

            foreach (DataRow riga in cubo.Rows)
            {
                object[] kr = righe.Select(d => riga[d.Nome]).ToArray();
                object[] kc = colonne.Select(d => riga[d.Nome]).ToArray();
                Dictionary<object[], double[]> perColonna;
                if (!celle.TryGetValue(kr, out perColonna))
                {
                    perColonna = new Dictionary<object[], double[]>(chiavi);
                    celle.Add(kr, perColonna);
                    // A row total array is created exactly when a row key first appears, so
                    // totaliRiga[kr] always exists in the loop below.
                    totaliRiga.Add(kr, new double[misure.Count]);
                }
                double[] somme;
                if (!perColonna.TryGetValue(kc, out somme))
                {
                    somme = new double[misure.Count];
                    perColonna.Add(kc, somme);
                }
                if (!chiaviColonna.ContainsKey(kc))
                {
                    chiaviColonna.Add(kc, new double[misure.Count]);
                }
                for (int m = 0; m < misure.Count; m++)
                {
                    object v = riga[misure[m].Nome];
                    double d = v is DBNull ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    somme[m] += d;
                    totaliRiga[kr][m] += d;
                    chiaviColonna[kc][m] += d;
                    totale[m] += d;
                }
            }

            // Both orders use ChiaveComparer.Compare: the first dimension decides first, and empty
            // values come before the rest.
            List<object[]> ordineRighe = celle.Keys.OrderBy(k => k, chiavi).ToList();
            List<object[]> ordineColonne = chiaviColonna.Keys.OrderBy(k => k, chiavi).ToList();

            var pivot = new Due_CubePivot { Intestazioni = new List<string>(), Righe = new List<string[]>() };
            pivot.Intestazioni.AddRange(righe.Select(d => d.Nome));
            foreach (object[] kc in ordineColonne)
            {
                // With column dimensions, key [Nord, A] and measure Importo give the header "Nord
                // / A - Importo". With none, the single empty column key gives plain measure
                // names.
                string prefisso = colonne.Count == 0 ? "" : string.Join(" / ", Formatta(colonne, kc, formatoValuta)) + " - ";
                pivot.Intestazioni.AddRange(misure.Select(m => prefisso + m.Nome));
            }
            if (colonne.Count > 0)
            {
                // Row total columns exist only with column dimensions; without them they would
                // repeat the row's only cell group.
                pivot.Intestazioni.AddRange(misure.Select(m => "Totale " + m.Nome));
            }

            foreach (object[] kr in ordineRighe)
            {
                var testo = new List<string>(Formatta(righe, kr, formatoValuta));
                foreach (object[] kc in ordineColonne)
                {
                    double[] somme;
                    // A row key may lack some column keys; those cells stay empty text rather than
                    // zero.
                    bool presente = celle[kr].TryGetValue(kc, out somme);
                    for (int m = 0; m < misure.Count; m++)
                    {
                        testo.Add(presente ? misure[m].Formatta(somme[m], formatoValuta) : "");
                    }
                }
                if (colonne.Count > 0)
                {
                    testo.AddRange(misure.Select((m, i) => m.Formatta(totaliRiga[kr][i], formatoValuta)));
                }
                pivot.Righe.Add(testo.ToArray());
            }

            // Riga dei totali; senza dimensioni di riga l'unica riga è già il totale.
            if (righe.Count > 0)
            {
                var testo = new List<string> { "Totale" };
                // The label sits under the first row dimension and the other row-dimension cells
                // are blank, so the totals line up under the measure headers.
                testo.AddRange(Enumerable.Repeat("", righe.Count - 1));
                foreach (object[] kc in ordineColonne)
                {
                    testo.AddRange(misure.Select((m, i) => m.Formatta(chiaviColonna[kc][i], formatoValuta)));
                }
                if (colonne.Count > 0)
                {
                    // Grand totals appear only when the row total columns exist, matching the
                    // headers added above.
                    testo.AddRange(misure.Select((m, i) => m.Formatta(totale[i], formatoValuta)));
                }
                pivot.Righe.Add(testo.ToArray());
            }

            return pivot;
        }

        /// <summary>
        /// Renders one key with each dimension's own format and shows DBNull as "(vuoto)".
        /// </summary>
        private static IEnumerable<string> Formatta(IList<Due_CubeField> campi, object[] chiave, string formatoValuta)
        {
            return campi.Select((c, i) => chiave[i] is DBNull ? "(vuoto)" : c.Formatta(chiave[i], formatoValuta));
        }

        /// <summary>
        /// Confronta le combinazioni di valori: uguaglianza per valore, ordine per valore tipizzato
        /// (vuoti per primi).
        /// </summary>
        private class ChiaveComparer : IEqualityComparer<object[]>, IComparer<object[]>
        {
            /// <summary>
            /// Compares element by element with object.Equals, so boxed values of different types
            /// never match, e.g. Int32 1 and Int64 1.
            /// </summary>
            public bool Equals(object[] x, object[] y)
            {
                return x.Length == y.Length && x.Zip(y, (a, b) => object.Equals(a, b)).All(b => b);
            }

            /// <summary>
            /// Mixes element hashes with 17 and 31 in key order, hashing null as 0, so keys equal
            /// under Equals hash alike.
            /// </summary>
            public int GetHashCode(object[] chiave)
            {
                int h = 17;
                foreach (object v in chiave)
                {
                    h = h * 31 + (v == null ? 0 : v.GetHashCode());
                }
                return h;
            }

            /// <summary>
            /// Lexicographic: the first differing position decides, and a key that is a prefix of a
            /// longer one sorts first.
            /// </summary>
            public int Compare(object[] x, object[] y)
            {
                for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
                {
                    int c = Confronta(x[i], y[i]);
                    if (c != 0)
                    {
                        return c;
                    }
                }
                return x.Length.CompareTo(y.Length);
            }

            private static int Confronta(object a, object b)
            {
                bool aVuoto = a == null || a is DBNull;
                bool bVuoto = b == null || b is DBNull;
                if (aVuoto || bVuoto)
                {
                    // Empty sorts first. For a empty and b not, true.CompareTo(false) is 1,
                    // negated to -1; two empty values give 0.
                    return aVuoto.CompareTo(bVuoto) * -1;
                }
                if (a.GetType() == b.GetType() && a is IComparable)
                {
                    return ((IComparable)a).CompareTo(b);
                }
                // Mixed or non-comparable types compare as current-culture text, so Int32 10 and
                // Int64 9 order as "10" before "9".
                return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            }
        }
    }
}
