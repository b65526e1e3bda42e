/*
 * Checks the version manager and the delete-all command against rows inserted with raw SQL. A
 * two-part back-office version comes back padded to four parts, an empty version table gives null,
 * and the delete command removes rows only once a components version manager is in the pool.
 */
using System;
using System.Collections;
using System.Linq;
using Due.Data;
using Due.Sys;
using Xunit;

namespace Program.Tests.Due
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class Due_DbVersionTests : DueDatabaseTest
    {
        [Fact]
        public void GetBackOfficeVersion_TwoPartsGiveFourPartVersion()
        {
            using (Due_EntitiesDM dm = NewDataModel())
            {
                dm.ExecuteStoreCommand("INSERT INTO tabVersione (Versione) VALUES ({0})", "3.2");
            }
            Assert.Equal(new Version(3, 2, 0, 0), new Due_DbVersionManager().GetBackOfficeVersion());
        }

        [Fact]
        public void GetBackOfficeVersion_NoRow_Null()
        {
            Assert.Null(new Due_DbVersionManager().GetBackOfficeVersion());
        }

        private long CountComponentsVersions()
        {
            using (Due_EntitiesDM dm = NewDataModel())
            {
                return dm.ExecuteStoreQuery<long>("SELECT COUNT(*) FROM ComponentsVersions").First();
            }
        }

        [Fact]
        public void DeleteAllComponentsVersionsCommand_DeletesEveryRow()
        {
            using (Due_EntitiesDM dm = NewDataModel())
            {
                dm.ExecuteStoreCommand("INSERT INTO ComponentsVersions (ComponentName, Version) VALUES ({0}, {1}), ({2}, {3})", "EasyPOS", "10.1", "WebBones", "2.0");
            }
            // With no components version manager in the pool yet, this call leaves both rows in
            // place.
            new Due_DeleteAllComponentsVersionsCommand().Execute(new Hashtable());
            Assert.Equal(2, CountComponentsVersions());
            Due_ManagersPool.AddManager(new Due_ComponentsVersionManager());
            new Due_DeleteAllComponentsVersionsCommand().Execute(new Hashtable());
            Assert.Equal(0, CountComponentsVersions());
        }
    }
}
