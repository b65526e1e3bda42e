namespace VelroVel.DTO
{
    /// <summary>
    /// A type of scale barcode (TipoBarcodeBilancia) with its name.
    /// </summary>
    public class DTOTipoBcBilancia
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }
    }
}
