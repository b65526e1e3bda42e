using System;

namespace VelroVel.DTO
{
    /// <summary>The purchase price rule of an article from a supplier (null: none) on a date (null: today).</summary>
    public class DTOInputGetRegolaPrezzoAcquisto
    {
        public int IdArticolo { get; set; }

        public int? IdFornitore { get; set; }

        public DateTime? Data { get; set; }
    }
}
