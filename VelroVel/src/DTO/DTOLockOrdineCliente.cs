using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// The customer orders a user takes for picking.
    /// </summary>
    public class DTOLockOrdineCliente
    {
        public List<int> IdOrdiniCliente { get; set; } = new List<int>();

        public string Utente { get; set; }
    }
}
