namespace VelroVel.DTO.EnumeratoriDTO
{
    /// <summary>The kind of value a grid column shows.</summary>
    public enum TipoProprietaDTO
    {
        Testo,
        Numeri,
        NumeriDaDue,
        Date,
        DateTime,
        Time,
        FlagBool,
        CheckBox,
        TuttoNascosto,
    }
}
