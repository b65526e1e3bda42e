/*
 * Adds the order sets to the partial context: destinations, customer and supplier order headers
 * with their rows, and packages with their rows. All come from VelroVel.Entities and are named
 * like their tables.
 */
using System.Data.Entity;
using VelroVel.Entities;

namespace VelroVel.ORM
{
    public partial class VelroVelModelContext
    {
        public virtual DbSet<tabDestinazioni> tabDestinazioni { get; set; }

        public virtual DbSet<tabTestateOrdiniCliente> tabTestateOrdiniCliente { get; set; }

        public virtual DbSet<tabDettaglioOrdiniCliente> tabDettaglioOrdiniCliente { get; set; }

        public virtual DbSet<tabTestateOrdiniFornitore> tabTestateOrdiniFornitore { get; set; }

        public virtual DbSet<tabDettaglioOrdiniFornitore> tabDettaglioOrdiniFornitore { get; set; }

        public virtual DbSet<tabColli> tabColli { get; set; }

        public virtual DbSet<tabColliDettaglio> tabColliDettaglio { get; set; }
    }
}
