namespace VelroVel.DTO
{
    /// <summary>
    /// One barcode read while picking and the quantity read with it.
    /// </summary>
    public class DTOBarcodePicking
    {
        public string Barcode { get; set; }

        public decimal Quantita { get; set; }
    }
}
