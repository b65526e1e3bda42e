using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace VelroVel.ORM
{
    /// <summary>
    /// The EF6 context of the suite's database, opened through the SQL Server stand-in. Entity sets
    /// are named like their tables.
    /// </summary>
    [DbConfigurationType(typeof(SqlServer.SqlServerDbConfiguration))]
    public partial class VelroVelModelContext : DbContext
    {
        static VelroVelModelContext()
        {
            // The schema comes from db/Due.sql: EF must neither create nor check it.
            Database.SetInitializer<VelroVelModelContext>(null);
        }

        private VelroVelModelContext(DbConnection connessione) : base(connessione, true)
        {
        }

        public static VelroVelModelContext Create(string connectionString)
        {
            return new VelroVelModelContext(SqlServer.SqlServerDb.Open(connectionString));
        }

        public virtual DbSet<tabMagazzini> tabMagazzini { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Conventions.Add(new FunzioneIsNumeric());
        }

        /// <summary>
        /// Declares SqlServer.ISNUMERIC (SqlFunctions.IsNumeric) in the store model; the stand-in
        /// registers the function with SQLite.
        /// </summary>
        private class FunzioneIsNumeric : IStoreModelConvention<EdmModel>
        {
            public void Apply(EdmModel item, DbModel model)
            {
                EdmType testo = model.ProviderManifest.GetStoreType(TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.String))).EdmType;
                EdmType intero = model.ProviderManifest.GetStoreType(TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Int32))).EdmType;
                var payload = new EdmFunctionPayload
                {
                    StoreFunctionName = "ISNUMERIC",
                    IsComposable = true,
                    IsBuiltIn = true,
                    Parameters = new[] { FunctionParameter.Create("expression", testo, ParameterMode.In) },
                    ReturnParameters = new[] { FunctionParameter.Create("ReturnValue", intero, ParameterMode.ReturnValue) },
                };
                item.AddItem(EdmFunction.Create("ISNUMERIC", "SqlServer", DataSpace.SSpace, payload, null));
            }
        }
    }
}
