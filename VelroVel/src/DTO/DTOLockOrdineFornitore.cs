using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// The supplier orders a user takes for picking.
    /// </summary>
    public class DTOLockOrdineFornitore
    {
        public List<int> IdOrdiniFornitore { get; set; } = new List<int>();

        public string Utente { get; set; }
    }
}
