namespace VelroVel.DTO.EnumeratoriDTO
{
    /// <summary>
    /// State of a customer or supplier order (column Stato).
    /// </summary>
    public enum EnumStatoOrdine
    {
        Aperto = 0,
        InPicking = 1,
        Sospeso = 2,
        Confermato = 3,
        Evaso = 4,
    }
}
