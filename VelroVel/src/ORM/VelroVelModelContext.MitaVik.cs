using System.Data.Entity;

namespace VelroVel.ORM
{
    /// <summary>
    /// The sets of the till and back-office COM library (002): receipt books, the accounting codes the
    /// export checks, invoices, promotions and the till's receipt rows.
    /// </summary>
    public partial class VelroVelModelContext
    {
        public virtual DbSet<tabBollettari> tabBollettari { get; set; }

        public virtual DbSet<tabAliquoteIva> tabAliquoteIva { get; set; }

        public virtual DbSet<tabTipoPagamenti> tabTipoPagamenti { get; set; }

        public virtual DbSet<tabConti> tabConti { get; set; }

        public virtual DbSet<tabStati> tabStati { get; set; }

        public virtual DbSet<tabTestateFatture> tabTestateFatture { get; set; }

        public virtual DbSet<tabOffertePromozioni> tabOffertePromozioni { get; set; }

        public virtual DbSet<tabOffertePromozioniDettaglio> tabOffertePromozioniDettaglio { get; set; }

        public virtual DbSet<tabDettaglioScontrini> tabDettaglioScontrini { get; set; }
    }
}
