namespace VelroVel.DTO.EnumeratoriDTO
{
    /// <summary>
    /// The accounting programs the documents can be exported to.
    /// </summary>
    public enum TipoExport
    {
        TaltaliaGamma = 1
    }
}
