/*
 * A table in a room, with seats and a required state id from PIZ_tabTipiStatoTavolo. It also has
 * an optional blocking user, links to other tables through IdTavoloUnito and IdTavoloPadre, a
 * SottoTavoliAbilitati flag, the current Turno and a modification time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class PIZ_tabTavoli
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdTavolo { get; set; }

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
