namespace VelroVel.DTO.EnumeratoriDTO
{
    /// <summary>The button a grid column's cells offer.</summary>
    public enum TipoPulsanteDTO
    {
        Nessuno,
        Combobox,
        PulsanteCustom,
        checkbox,
        BarraProgresso,
        NonProcessato,
    }
}
