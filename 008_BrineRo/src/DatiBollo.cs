namespace BrineRo
{
    /// <summary>
    /// Stamp-duty data. DatiGeneraliDocumento keeps its field of this type out of the XML.
    /// </summary>
    public class DatiBollo
    {
    }
}
