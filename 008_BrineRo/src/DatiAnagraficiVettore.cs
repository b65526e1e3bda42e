namespace BrineRo
{
    /// <summary>
    /// Carrier data of DatiTrasporto, which nothing fills.
    /// </summary>
    public class DatiAnagraficiVettore
    {
    }
}
