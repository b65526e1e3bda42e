namespace VelroVel.DTO.EnumeratoriDTO
{
    /// <summary>
    /// What the value inside a scale barcode is (tabBarcodePesoStruct.TipoBarcode).
    /// </summary>
    public enum TipoBarcodeBilancia
    {
        Peso = 0,
        Prezzo = 1,
        Pezzi = 2
    }
}
