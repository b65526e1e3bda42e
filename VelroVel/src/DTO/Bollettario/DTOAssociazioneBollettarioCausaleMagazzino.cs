namespace VelroVel.DTO.Bollettario
{
    /// <summary>A link warehouse + reason -> receipt book (tabBollettarioMagazzinoCausale).</summary>
    public class DTOAssociazioneBollettarioCausaleMagazzino
    {
        public int ID { get; set; }

        public int IdBollettario { get; set; }

        public int IdMagazzino { get; set; }

        public int IdCausale { get; set; }
    }
}
