/*
 * Counts, lists and clears the Errors table. Each method opens its own data model through
 * GetNewDataModel and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Due.Data;

namespace Due.Errors
{
    public class Due_DbErrorsManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        // Methods...

        public int GetErrorsCount()
        {
            int value = 0;

            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                value = (from a in dm.Errors select a).Count();
            }

            return value;

        }
        public List<Error> GetErrors()
        {
            List<Error> value = null;

            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                // ToList runs the query while the model is still open, so the returned list is
                // already loaded once the model is disposed.
                value = (from a in dm.Errors select a).ToList();
                
            }

            return value;

        }

        public void Cleanup()
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                dm.CleanupErrorsLog();
            }
        }
    }
}
