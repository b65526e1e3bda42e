namespace BrineRo
{
    /// <summary>
    /// Delivery-note reference of the general data. Nothing fills it, so the list stays null and out of the XML.
    /// </summary>
    public class DatiDDT
    {
    }
}
