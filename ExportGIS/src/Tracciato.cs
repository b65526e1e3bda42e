/*
 * Builds one fixed-width record. The constructor writes the record type, and each field call
 * appends one field in call order and returns the same instance for chaining. ToString gives the
 * line. Call order and lengths together fix the layout.
 */
using System;
using System.Globalization;
using System.Text;

namespace ExportGIS
{
    /// <summary>
    /// One fixed-width record of an export file: text fields left-aligned and cut, numbers
    /// right-aligned with leading zeros, amounts in cents with their sign last.
    /// </summary>
    public class Tracciato
    {
        private readonly StringBuilder _riga = new StringBuilder();

        public Tracciato(string tipoRecord)
        {
            _riga.Append(tipoRecord);
        }

        public Tracciato Testo(string valore, int lunghezza)
        {
            // Line breaks turn into spaces so a field cannot split the record; longer text is cut
            // on the right.
            string v = (valore ?? "").Replace("\r", " ").Replace("\n", " ");
            _riga.Append(v.Length > lunghezza ? v.Substring(0, lunghezza) : v.PadRight(lunghezza));
            return this;
        }

        public Tracciato Numero(string valore, int lunghezza)
        {
            string v = (valore ?? "").Trim();
            // Longer values keep their rightmost characters: "123456" at length 4 becomes "3456".
            _riga.Append(v.Length > lunghezza ? v.Substring(v.Length - lunghezza) : v.PadLeft(lunghezza, '0'));
            return this;
        }

        public Tracciato Data(DateTime? valore)
        {
            // A null date writes eight spaces.
            _riga.Append(valore.HasValue ? valore.Value.ToString("ddMMyyyy", CultureInfo.InvariantCulture) : new string(' ', 8));
            return this;
        }

        public Tracciato Importo(decimal valore, int lunghezza)
        {
            // 12.345 becomes 1235 cents (rounded away from zero). At length 13 this gives
            // "000000001235+", with the sign taking the last position.
            long centesimi = (long)Math.Round(Math.Abs(valore) * 100, MidpointRounding.AwayFromZero);
            _riga.Append(centesimi.ToString(CultureInfo.InvariantCulture).PadLeft(lunghezza - 1, '0'));
            _riga.Append(valore < 0 ? '-' : '+');
            return this;
        }

        public override string ToString()
        {
            return _riga.ToString();
        }
    }
}
