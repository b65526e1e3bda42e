namespace VelroVel.DTO.Puntocassa
{
    /// <summary>
    /// How a promotion changes the price of the till's receipt rows (tabOffertePromozioni.TipoPromozione).
    /// </summary>
    public enum TipoPromozione
    {
        ScontoPercentuale = 1,
        PrezzoFisso = 2
    }
}
