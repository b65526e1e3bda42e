namespace VelroVel.DTO
{
    public class DTOCalcolaPrezzoVendita
    {
        public int IdArticolo { get; set; }

        /// <summary>When null, the customer's price list, else the default one.</summary>
        public int? IdListino { get; set; }

        public int? IdCliente { get; set; }

        public decimal Quantita { get; set; }
    }
}
