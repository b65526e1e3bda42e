/*
 * Counts, lists and clears the EventsLogs table. Each method opens its own data model through
 * GetNewDataModel and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Due.Data;

namespace Due.Events
{
    public class Due_DbEventsManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        // Methods...

        public int GetEventsCount()
        {
            int value = 0;

            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                value = (from a in dm.EventsLogs select a).Count();
            }

            return value;

        }
        public List<EventsLog> GetEvents()
        {
            List<EventsLog> value = null;

            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                // The query is materialised with ToList before disposal; returning the deferred
                // query would leave it bound to a disposed model.
                value = (from a in dm.EventsLogs select a).ToList();
                
            }

            return value;

        }

        public void Cleanup()
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                dm.CleanupEventsLog();
            }
        }
    }
}
