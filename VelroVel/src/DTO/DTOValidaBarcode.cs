namespace VelroVel.DTO
{
    public class DTOValidaBarcode
    {
        /// <summary>The order, parcel or movement the barcode is checked against.</summary>
        public int IdTestata { get; set; }

        public string Barcode { get; set; }

        public decimal Quantita { get; set; }

        public string Utente { get; set; }
    }
}
