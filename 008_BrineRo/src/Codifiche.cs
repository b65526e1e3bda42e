using System;
using System.Collections.Generic;

namespace BrineRo
{
    /// <summary>
    /// Code lists of FatturaPA 1.2 and the mappings from the suite's own ids to them. Everything is
    /// static: the instance field FatturaElettronica.codifiche stays null and out of the XML.
    /// </summary>
    public class Codifiche
    {
        /// <summary>
        /// Countries, ISO 3166-1 alpha-2 (IdPaese, Nazione).
        /// </summary>
        public static readonly List<string> CodiciPaesi = new List<string>
        {
            "AD", "AE", "AF", "AG", "AI", "AL", "AM", "AO", "AQ", "AR", "AS", "AT", "AU", "AW", "AX", "AZ",
            "BA", "BB", "BD", "BE", "BF", "BG", "BH", "BI", "BJ", "BL", "BM", "BN", "BO", "BQ", "BR", "BS",
            "BT", "BV", "BW", "BY", "BZ", "CA", "CC", "CD", "CF", "CG", "CH", "CI", "CK", "CL", "CM", "CN",
            "CO", "CR", "CU", "CV", "CW", "CX", "CY", "CZ", "DE", "DJ", "DK", "DM", "DO", "DZ", "EC", "EE",
            "EG", "EH", "ER", "ES", "ET", "FI", "FJ", "FK", "FM", "FO", "FR", "GA", "GB", "GD", "GE", "GF",
            "GG", "GH", "GI", "GL", "GM", "GN", "GP", "GQ", "GR", "GS", "GT", "GU", "GW", "GY", "HK", "HM",
            "HN", "HR", "HT", "HU", "ID", "IE", "IL", "IM", "IN", "IO", "IQ", "IR", "IS", "IT", "JE", "JM",
            "JO", "JP", "KE", "KG", "KH", "KI", "KM", "KN", "KP", "KR", "KW", "KY", "KZ", "LA", "LB", "LC",
            "LI", "LK", "LR", "LS", "LT", "LU", "LV", "LY", "MA", "MC", "MD", "ME", "MF", "MG", "MH", "MK",
            "ML", "MM", "MN", "MO", "MP", "MQ", "MR", "MS", "MT", "MU", "MV", "MW", "MX", "MY", "MZ", "NA",
            "NC", "NE", "NF", "NG", "NI", "NL", "NO", "NP", "NR", "NU", "NZ", "OM", "PA", "PE", "PF", "PG",
            "PH", "PK", "PL", "PM", "PN", "PR", "PS", "PT", "PW", "PY", "QA", "RE", "RO", "RS", "RU", "RW",
            "SA", "SB", "SC", "SD", "SE", "SG", "SH", "SI", "SJ", "SK", "SL", "SM", "SN", "SO", "SR", "SS",
            "ST", "SV", "SX", "SY", "SZ", "TC", "TD", "TF", "TG", "TH", "TJ", "TK", "TL", "TM", "TN", "TO",
            "TR", "TT", "TV", "TW", "TZ", "UA", "UG", "UM", "US", "UY", "UZ", "VA", "VC", "VE", "VG", "VI",
            "VN", "VU", "WF", "WS", "YE", "YT", "ZA", "ZM", "ZW"
        };

        /// <summary>
        /// Document types (TipoDocumento): invoice, deposit, fee, credit and debit note, and the
        /// self-billing types.
        /// </summary>
        public static readonly List<string> TipoDocumentoList = new List<string>
        {
            "TD01", "TD02", "TD03", "TD04", "TD05", "TD06", "TD16", "TD17", "TD18", "TD19", "TD20",
            "TD21", "TD22", "TD23", "TD24", "TD25", "TD26", "TD27", "TD28"
        };

        /// <summary>
        /// Currencies, ISO 4217 (Divisa).
        /// </summary>
        public static readonly List<string> CodiciDivisa = new List<string>
        {
            "AED", "AFN", "ALL", "AMD", "ANG", "AOA", "ARS", "AUD", "AWG", "AZN", "BAM", "BBD", "BDT", "BGN",
            "BHD", "BIF", "BMD", "BND", "BOB", "BRL", "BSD", "BTN", "BWP", "BYN", "BZD", "CAD", "CDF", "CHF",
            "CLP", "CNY", "COP", "CRC", "CUP", "CVE", "CZK", "DJF", "DKK", "DOP", "DZD", "EGP", "ERN", "ETB",
            "EUR", "FJD", "FKP", "GBP", "GEL", "GHS", "GIP", "GMD", "GNF", "GTQ", "GYD", "HKD", "HNL", "HRK",
            "HTG", "HUF", "IDR", "ILS", "INR", "IQD", "IRR", "ISK", "JMD", "JOD", "JPY", "KES", "KGS", "KHR",
            "KMF", "KPW", "KRW", "KWD", "KYD", "KZT", "LAK", "LBP", "LKR", "LRD", "LSL", "LYD", "MAD", "MDL",
            "MGA", "MKD", "MMK", "MNT", "MOP", "MRU", "MUR", "MVR", "MWK", "MXN", "MYR", "MZN", "NAD", "NGN",
            "NIO", "NOK", "NPR", "NZD", "OMR", "PAB", "PEN", "PGK", "PHP", "PKR", "PLN", "PYG", "QAR", "RON",
            "RSD", "RUB", "RWF", "SAR", "SBD", "SCR", "SDG", "SEK", "SGD", "SHP", "SLE", "SOS", "SRD", "SSP",
            "STN", "SVC", "SYP", "SZL", "THB", "TJS", "TMT", "TND", "TOP", "TRY", "TTD", "TWD", "TZS", "UAH",
            "UGX", "USD", "UYU", "UZS", "VES", "VND", "VUV", "WST", "XAF", "XCD", "XOF", "XPF", "YER", "ZAR",
            "ZMW", "ZWL"
        };

        /// <summary>
        /// Payment typologies of the suite (tabScadenzePagamenti.idTipologiaPagamento) to the
        /// FatturaPA payment methods. The ids of the typologies are not known: they are taken to
        /// follow the order of the FatturaPA table (5, bonifico, is MP05, the only one with an IBAN).
        /// </summary>
        private static readonly Dictionary<int, string> modalitaPagamento = new Dictionary<int, string>
        {
            { 1, "MP01" },  // contanti
            { 2, "MP02" },  // assegno
            { 3, "MP03" },  // assegno circolare
            { 4, "MP04" },  // contanti presso Tesoreria
            { 5, "MP05" },  // bonifico
            { 6, "MP06" },  // vaglia cambiario
            { 7, "MP07" },  // bollettino bancario
            { 8, "MP08" },  // carta di pagamento
            { 9, "MP09" },  // RID
            { 10, "MP10" }, // RID utenze
            { 11, "MP11" }, // RID veloce
            { 12, "MP12" }, // RIBA
            { 13, "MP13" }, // MAV
            { 14, "MP14" }, // quietanza erario
            { 15, "MP15" }, // giroconto su conti di contabilità speciale
            { 16, "MP16" }, // domiciliazione bancaria
            { 17, "MP17" }, // domiciliazione postale
            { 18, "MP18" }, // bollettino di c/c postale
            { 19, "MP19" }, // SEPA Direct Debit
            { 20, "MP20" }, // SEPA Direct Debit CORE
            { 21, "MP21" }, // SEPA Direct Debit B2B
            { 22, "MP22" }, // trattenuta su somme già riscosse
            { 23, "MP23" }  // PagoPA
        };

        /// <summary>
        /// VAT rate types of the suite (tabAliquoteIva.IdTipoAliquota) that stand for a zero rate,
        /// to the FatturaPA nature codes. Only type 5, the split payment, is known from the code
        /// (utilityFatturaPa.GetStringEsigibilita); no other ids are known, so type 1 is
        /// taken as the ordinary rate and the zero-rate types as 2-4 and 6-9 in the order of N1-N7.
        /// </summary>
        private static readonly Dictionary<int, string> naturaAliquota = new Dictionary<int, string>
        {
            { 2, "N1" },    // escluse ex art. 15
            { 3, "N2" },    // non soggette
            { 4, "N3" },    // non imponibili
            { 6, "N4" },    // esenti
            { 7, "N5" },    // regime del margine
            { 8, "N6" },    // inversione contabile
            { 9, "N7" }     // IVA assolta in altro stato UE
        };

        public static string getCodiceModalitaPagamentoPAFromIdgestionale(int idTipologiaPagamento)
        {
            string codice;
            if (modalitaPagamento.TryGetValue(idTipologiaPagamento, out codice))
            {
                return codice;
            }
            throw new Exception(String.Format("Tipologia di pagamento {0} senza modalità di pagamento FatturaPA \n\rVerificare le tipologie dei pagamenti della fattura", idTipologiaPagamento));
        }

        public static string getCodiceNaturaFromIdTipoAliquota(int idTipoAliquota)
        {
            string codice;
            if (naturaAliquota.TryGetValue(idTipoAliquota, out codice))
            {
                return codice;
            }
            throw new Exception(String.Format("Tipo aliquota {0} senza natura FatturaPA \n\rVerificare in 'Anagrafiche->documenti->Aliquote Iva' il tipo dell'aliquota a zero", idTipoAliquota));
        }
    }
}
