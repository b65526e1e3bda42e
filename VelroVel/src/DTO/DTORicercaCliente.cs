/*
 * Search criteria for customer records: id, both company names, address, postcode, province,
 * country, VAT number, phone, mail and loyalty code. Flags choose customers, suppliers or
 * contacts, and whether to search only active profiles.
 */
namespace VelroVel.DTO
{
    public class DTORicercaCliente
    {
        /// <summary>The customer id.</summary>
        public int? CodiceCliente { get; set; }

        public string RagioneSociale1 { get; set; }

        public string RagioneSociale2 { get; set; }

        public string Indirizzo { get; set; }

        public string CAP { get; set; }

        public string Provincia { get; set; }

        public string Nazione { get; set; }

        public string PartitaIVA { get; set; }

        public string Telefono { get; set; }

        public string Mail { get; set; }

        public string CodiceFidelity { get; set; }

        public bool IsCliente { get; set; }

        public bool IsFornitore { get; set; }

        public bool IsContatto { get; set; }

        public bool isRicercaInProfiliAttivi { get; set; }
    }
}
