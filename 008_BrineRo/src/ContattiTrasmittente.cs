namespace BrineRo
{
    /// <summary>
    /// Transmitter contacts. DatiTrasmissione keeps it in a private field that nothing fills, so it never reaches the XML.
    /// </summary>
    public class ContattiTrasmittente
    {
    }
}
