namespace VelroVel.DTO
{
    public class DTOImporto
    {
        public decimal Quantita { get; set; }

        /// <summary>Unit price, VAT included when PrezzoIvato.</summary>
        public decimal Prezzo { get; set; }

        /// <summary>Discounts in percent, applied one after the other.</summary>
        public decimal Sconto1 { get; set; }

        public decimal Sconto2 { get; set; }

        public decimal Sconto3 { get; set; }

        /// <summary>VAT rate in percent.</summary>
        public decimal AliquotaIva { get; set; }

        public bool PrezzoIvato { get; set; }
    }
}
