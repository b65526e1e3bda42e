namespace BrineRo
{
    /// <summary>
    /// Plain fields with no checks. Numbers and dates are strings, so callers format them; the date
    /// must follow xsd:date, YYYY-MM-DD.
    /// </summary>
    public class AltriDatiGestionali
    {
        //2.2.2.16.1 TipoDato, Formato 10 CHAR
        //Pattern: [a-zA-Z0-9]{1,10}
        public string TipoDato;//OBBLIGATORIO

        //2.2.2.16.2 RiferimentoTesto, Formato 60 CHAR
        //Pattern: [a-zA-Z0-9 ,\.è\+\-]{1,60}
        public string RiferimentoTesto;//OPZIONALE

        //2.2.2.16.3 RiferimentoNumero, Formato 21 CHAR, Decimale fino a 2 cifre
        //Pattern: [1-9]\d{0,20}
        public string RiferimentoNumero;//OPZIONALE

        //2.2.2.16.4 RiferimentoData, Formato XsdDate(10)
        public string RiferimentoData;//OPZIONALE
    }
}
