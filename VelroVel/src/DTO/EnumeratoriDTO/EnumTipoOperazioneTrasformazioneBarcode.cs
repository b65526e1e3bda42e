namespace VelroVel.DTO.EnumeratoriDTO
{
    /// <summary>
    /// How an acquired code is turned into a document row.
    /// </summary>
    public enum EnumTipoOperazioneTrasformazioneBarcode
    {
        NonRiconosciuto = 0,
        Articolo = 1,
        BarcodePeso = 2,
        BarcodePrezzo = 3,
        BarcodePezzi = 4
    }
}
