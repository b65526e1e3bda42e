/*
 * Declares, as another part of the partial VelroVelModelContext, the sets the retail services
 * query. EF6 assigns every DbSet property when a context is constructed, so none is initialised
 * here. Because the context removes pluralisation, each set maps to the table named after its
 * entity class.
 */
using System.Data.Entity;

namespace VelroVel.ORM
{
    /// <summary>
    /// The sets of the shop's retail services: articles, barcodes with their variants, scale barcode structures,
    /// reasons, customers and suppliers, stock, movements, prices, licences, users and permissions.
    /// </summary>
    public partial class VelroVelModelContext
    {
        public virtual DbSet<tabArticoli> tabArticoli { get; set; }

        public virtual DbSet<tabAnagraficaVarianti> tabAnagraficaVarianti { get; set; }

        public virtual DbSet<tabBarcode> tabBarcode { get; set; }

        public virtual DbSet<tabBarcodePesoStruct> tabBarcodePesoStruct { get; set; }

        public virtual DbSet<tabStrutturaAcquisizioneBarcode> tabStrutturaAcquisizioneBarcode { get; set; }

        public virtual DbSet<tabCausali> tabCausali { get; set; }

        public virtual DbSet<tabClienti> tabClienti { get; set; }

        public virtual DbSet<tabGiacenze> tabGiacenze { get; set; }

        public virtual DbSet<tabInventario> tabInventario { get; set; }

        public virtual DbSet<tabTestateMagazzino> tabTestateMagazzino { get; set; }

        public virtual DbSet<tabDettaglioMagazzino> tabDettaglioMagazzino { get; set; }

        /// <summary>
        /// The only set here whose entity name starts with a capital T. Its key IdListino is
        /// generated by the database.
        /// </summary>
        public virtual DbSet<TabTipoListini> TabTipoListini { get; set; }

        public virtual DbSet<tabPrezziVendita> tabPrezziVendita { get; set; }

        public virtual DbSet<tabPrezziAcquisto> tabPrezziAcquisto { get; set; }

        public virtual DbSet<tabLicenze> tabLicenze { get; set; }

        public virtual DbSet<tabGruppi> tabGruppi { get; set; }

        public virtual DbSet<tabPermessi> tabPermessi { get; set; }

        public virtual DbSet<tabUtenti> tabUtenti { get; set; }
    }
}
