using System.Data.Entity;
using VelroVel.Entities;

namespace VelroVel.ORM
{
    public partial class VelroVelModelContext
    {
        public virtual DbSet<tabDestinazioniClienti> tabDestinazioniClienti { get; set; }

        public virtual DbSet<tabOrdiniClienti> tabOrdiniClienti { get; set; }

        public virtual DbSet<tabOrdiniClientiDettaglio> tabOrdiniClientiDettaglio { get; set; }

        public virtual DbSet<tabOrdiniFornitori> tabOrdiniFornitori { get; set; }

        public virtual DbSet<tabOrdiniFornitoriDettaglio> tabOrdiniFornitoriDettaglio { get; set; }

        public virtual DbSet<tabColli> tabColli { get; set; }

        public virtual DbSet<tabColliDettaglio> tabColliDettaglio { get; set; }
    }
}
