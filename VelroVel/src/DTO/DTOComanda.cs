using System.Collections.Generic;
using VelroVel.DTO.EnumeratoriDTO;

namespace VelroVel.DTO
{
    /// <summary>
    /// The open order of a table: its lines (those of the tables joined to it included) and their
    /// total.
    /// </summary>
    public class DTOComanda
    {
        public int Id { get; set; }

        public int? IdTavolo { get; set; }

        public int? IdSala { get; set; }

        public EnumTipoTurno TurnoCorrente { get; set; }

        public double Totale { get; set; }

        public List<DTOComandaDettaglio> Dettagli { get; set; } = new List<DTOComandaDettaglio>();
    }
}
