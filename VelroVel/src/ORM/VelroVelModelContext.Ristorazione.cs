/*
 * Adds the PIZ_ restaurant sets to the partial context, so one instance serves them alongside the
 * retail and order sets. PIZ_tabModalitaChiusuraConto, PIZ_tabModalitaPagamento,
 * PIZ_tabTipiStatoTavolo and PIZ_tabpietanze take keys set by the caller, while the other thirteen
 * get theirs from the database.
 */
using System.Data.Entity;

namespace VelroVel.ORM
{
    /// <summary>
    /// The restaurant tables: rooms, tables, order lines, bills, bookings and the menu.
    /// </summary>
    public partial class VelroVelModelContext
    {
        public virtual DbSet<PIZ_tabSale> PIZ_tabSale { get; set; }

        public virtual DbSet<PIZ_tabTipiStatoTavolo> PIZ_tabTipiStatoTavolo { get; set; }

        public virtual DbSet<PIZ_tabTavoli> PIZ_tabTavoli { get; set; }

        public virtual DbSet<PIZ_tabComande> PIZ_tabComande { get; set; }

        public virtual DbSet<PIZ_tabModalitaChiusuraConto> PIZ_tabModalitaChiusuraConto { get; set; }

        public virtual DbSet<PIZ_tabModalitaPagamento> PIZ_tabModalitaPagamento { get; set; }

        public virtual DbSet<PIZ_tabConti> PIZ_tabConti { get; set; }

        public virtual DbSet<PIZ_tabPrenotazioni> PIZ_tabPrenotazioni { get; set; }

        public virtual DbSet<PIZ_tabGruppiCategorie> PIZ_tabGruppiCategorie { get; set; }

        public virtual DbSet<PIZ_tabCategoriePietanze> PIZ_tabCategoriePietanze { get; set; }

        /// <summary>
        /// The entity and set keep the lower-case p of PIZ_tabpietanze, so queries must use that
        /// spelling.
        /// </summary>
        public virtual DbSet<PIZ_tabpietanze> PIZ_tabpietanze { get; set; }

        public virtual DbSet<PIZ_tabFormatiPietanze> PIZ_tabFormatiPietanze { get; set; }

        public virtual DbSet<PIZ_tabComposizioniPietanze> PIZ_tabComposizioniPietanze { get; set; }

        public virtual DbSet<PIZ_tabMenu> PIZ_tabMenu { get; set; }

        public virtual DbSet<PIZ_tabCategorieVariazioni> PIZ_tabCategorieVariazioni { get; set; }

        public virtual DbSet<PIZ_tabVariazioni> PIZ_tabVariazioni { get; set; }

        public virtual DbSet<PIZ_tabVarianti> PIZ_tabVarianti { get; set; }
    }
}
