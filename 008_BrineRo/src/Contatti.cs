namespace BrineRo
{
    /// <summary>
    /// Seller contact block (telephone, fax, e-mail). CedentePrestatore declares it; nothing fills it, so it stays null and out of the XML.
    /// </summary>
    public class Contatti
    {
    }
}
