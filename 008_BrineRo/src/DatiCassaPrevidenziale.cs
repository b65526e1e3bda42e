namespace BrineRo
{
    /// <summary>
    /// Pension-fund data. DatiGeneraliDocumento keeps its list of this type out of the XML.
    /// </summary>
    public class DatiCassaPrevidenziale
    {
    }
}
