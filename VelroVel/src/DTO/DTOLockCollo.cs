using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// The parcels a user takes.
    /// </summary>
    public class DTOLockCollo
    {
        public List<int> IdColli { get; set; } = new List<int>();

        public string Utente { get; set; }
    }
}
