using System.Data.Entity;

namespace VelroVel.ORM
{
    /// <summary>
    /// The sets of the desktop forms library (013): the warehouse + reason -> receipt book links.
    /// </summary>
    public partial class VelroVelModelContext
    {
        public virtual DbSet<tabBollettarioMagazzinoCausale> tabBollettarioMagazzinoCausale { get; set; }
    }
}
