using System;

namespace VelroVel.DTO
{
    /// <summary>The sale price rule of an article for a customer (null: none) on a date (null: today).</summary>
    public class DTOInputGetRegolaPrezzoVendita
    {
        public int IdArticolo { get; set; }

        public int? IdCliente { get; set; }

        public DateTime? Data { get; set; }
    }
}
