/*
 * The stock of an article in a warehouse, with the date it last changed.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOGiacenzaLight
    {
        public int Id { get; set; }

        public int? IdArticolo { get; set; }

        public int? IdMagazzino { get; set; }

        public double Giacenza { get; set; }

        public DateTime? DataAgg { get; set; }
    }
}
