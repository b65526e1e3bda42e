/*
 * One inventory count of an article in a warehouse, naming it by id and barcode, with the quantity
 * counted, the user and an optional date.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOInventario
    {
        public int Id { get; set; }

        public int? IdMagazzino { get; set; }

        public int? IdArticolo { get; set; }

        public string Barcode { get; set; }

        public double Quantita { get; set; }

        public string Utente { get; set; }

        public DateTime? DataInventario { get; set; }
    }
}
