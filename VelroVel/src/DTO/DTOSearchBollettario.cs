namespace VelroVel.DTO
{
    /// <summary>
    /// The warehouse and reason of the document whose receipt book is wanted.
    /// </summary>
    public class DTOSearchBollettario
    {
        public int IdMagazzino { get; set; }

        public int IdCausale { get; set; }
    }
}
