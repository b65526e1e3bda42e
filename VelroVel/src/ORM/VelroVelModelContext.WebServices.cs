using System.Data.Entity;

namespace VelroVel.ORM
{
    /// <summary>
    /// The sets of the web service's own routes (011): the settings the options are read from.
    /// </summary>
    public partial class VelroVelModelContext
    {
        public virtual DbSet<tabImpostazioni> tabImpostazioni { get; set; }
    }
}
