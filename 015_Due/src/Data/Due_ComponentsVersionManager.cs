using Due.Sys;

namespace Due.Data
{
    /// <summary>
    /// The versions of the suite's components recorded in the back-office database.
    /// </summary>
    public class Due_ComponentsVersionManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        // Methods...
        /// <summary>
        /// Deletes every recorded component version.
        /// </summary>
        public int DeleteAllComponentsVersions()
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                return dm.ExecuteStoreCommand("DELETE FROM ComponentsVersions");
            }
        }
    }
}
