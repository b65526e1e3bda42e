/*
 * A table in a room: its seats, state type, the blocking user, the table it is joined to and its
 * parent table. It also holds whether sub-tables are enabled, the current course and the time of
 * its last change.
 */
using System;

namespace VelroVel.DTO
{
    public class DTOTavolo
    {
        public int Id { get; set; }

        public int? IdSala { get; set; }

        public string Descrizione { get; set; }

        public int? NumeroPosti { get; set; }

        public int IdTipoStatoTavolo { get; set; }

        public int? IdUtenteBlocco { get; set; }

        public int? IdTavoloUnito { get; set; }

        public int? IdTavoloPadre { get; set; }

        public bool SottoTavoliAbilitati { get; set; }

        public int TurnoCorrente { get; set; }

        public DateTime? DataModifica { get; set; }
    }
}
