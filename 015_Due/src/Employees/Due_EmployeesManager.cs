/*
 * Looks up employees and records their attendance rows (tabPersonale_Presenze) through a
 * Due_EntitiesDM that the caller supplies and that no method here disposes. An open presence is a
 * row with a start time and no end time, and GetFirstClosablePresence finds the newest one. The
 * two close methods set its end time inside a delegate passed to Due_DbUtils.TrySaveChanges, whose
 * second delegate reloads presences from the store. RecordPresenceByEmployeeId opens a new
 * presence and saves it at once, and new rows get the current maximum id plus one.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Allineamento;
using Due.Data;
using Due.Sys;
using Due.Utils;
using log4net;
using Due.EasyPOS;

namespace Due.Employees
{
    public class Due_EmployeesManager : Due_BaseManager
    {
        private ILog _log = LogManager.GetLogger(typeof(Due_EmployeesManager));

        // Fields...
        private Due_BaseEasyPOSManager _lazyEasyPosManager;

        // Properties...
        public Due_BaseEasyPOSManager EasyPosManager
        {
            get
            {
                // Resolved from the pool once and cached; a null from the pool throws
                // InvalidOperationException, so this property never returns null.
                if (_lazyEasyPosManager == null)
                {
                    _lazyEasyPosManager = Due_ManagersPool.GetManager<Due_BaseEasyPOSManager>();

                    if (_lazyEasyPosManager == null)
                    {
                        throw new InvalidOperationException("Cannot load without a valid EasyPOS manager");
                    }
                }
                return _lazyEasyPosManager;
            }
        }

        // Methods...
        public tabPersonale GetEmployeeById(long id, Due_EntitiesDM dm)
        {
            IQueryable<tabPersonale> query = from p in dm.tabPersonales
                       where p.Id == id
                       select p;
            // Returns null when no employee has that id.
            return query.FirstOrDefault<tabPersonale>();
        }

        public string GetEmployeeDescription(tabPersonale employee)
        {
            if (employee == null)
            {
                throw new ArgumentNullException("Cannot describe a null employee");
            }

            return employee.Nome + " " + employee.Cognome;
        }

        public tabPersonale_Presenze GetFirstClosablePresence(long employeeId, Due_EntitiesDM dm)
        {
            // Open means started but not ended; sorting by start time in descending order makes
            // FirstOrDefault return the most recent open presence, or null when there is none.
            IQueryable<tabPersonale_Presenze> query = from p in dm.tabPersonale_Presenze
                       where (p.DataPresenzaOraInizio != null) && (p.DataPresenzaOraFine == null) && (p.IdPersonale == employeeId)
                                               orderby p.DataPresenzaOraInizio descending
                                               select p;

            return query.FirstOrDefault<tabPersonale_Presenze>();
        }

        public tabPersonale_Presenze CloseFirstAvailablePresence(tabPersonale employee, Due_EntitiesDM dm)
        {
            if (employee == null)
            {
                throw new ArgumentNullException("Cannot close presence without a valid employee");
            }

            int employeeId = employee.Id;
            tabPersonale_Presenze presenza = null;

            Due_DbUtils.TrySaveChanges(dm, 5,
                delegate
                {
                    // Reloading with StoreWins overwrites cached presences with database values,
                    // so the presence found next carries current data rather than stale cached
                    // values.
                    dm.Refresh(RefreshMode.StoreWins, dm.tabPersonale_Presenze);

                    presenza = GetFirstClosablePresence(employeeId, dm);
                    if(presenza == null)
                    {
                        // With no open presence there is no entry to close, so the exit is refused
                        // with the employee's name in the message.
                        throw new InvalidOperationException("Impossibile segnalare l'uscita, in quanto non è ancora stata registrata l'entrata per il pony " + GetEmployeeDescription(employee));
                    }
                    presenza.DataPresenzaOraFine = DateTime.Now;

                   
                    

                },
                delegate
                {
                    dm.Refresh(RefreshMode.StoreWins, dm.tabPersonale_Presenze);
                }

                );
            
            // This is the presence closed by the first delegate, or null if that delegate never
            // assigned one.
            return presenza;
        }

        public tabPersonale_Presenze CloseFirstAvailablePresenceForTodayOnly(tabPersonale employee, string username, Due_EntitiesDM dm)
        {
            if (employee == null)
            {
                throw new ArgumentNullException("Cannot close presence without a valid employee");
            }

            int employeeId = employee.Id;
            tabPersonale_Presenze presenza = null;

            

            Due_DbUtils.TrySaveChanges(dm, 5,
                delegate
                {
                    presenza = GetFirstClosablePresence(employeeId, dm);
                    
                    // A presence is reused only if it started on today's calendar date. An open
                    // presence from an earlier day is left untouched, and a new row is written
                    // instead.
                    if ((presenza == null) || (presenza.DataPresenzaOraInizio == null) || (((DateTime)presenza.DataPresenzaOraInizio).Date != DateTime.Now.Date))
                    {
                        dm.Refresh(RefreshMode.StoreWins, dm.tabPersonale_Presenze);
                        // The new row has an end time and no start time, so it records an exit
                        // without a matching entry.
                        presenza = dm.tabPersonale_Presenze.CreateObject();
                        // Max runs against the table: with ids 1 to 41 the new id is 42, and on an
                        // empty table Max returns null, which becomes 0 and gives an id of 1.
                        presenza.id = (dm.tabPersonale_Presenze.Max(p => (long?)p.id) ?? 0) + 1;
                        presenza.IdPersonale = employeeId;
                        presenza.DataPresenzaOraFine = DateTime.Now;
                        presenza.UtenteCreaz = username;
                        dm.tabPersonale_Presenze.AddObject(presenza);


                    }
                    else
                    {
                        // Today's open presence is closed in place.
                        presenza.DataPresenzaOraFine = DateTime.Now;

                    }
                },
                delegate
                {
                    dm.Refresh(RefreshMode.StoreWins, dm.tabPersonale_Presenze);
                }

                );

            return presenza;
        }

        public tabPersonale_Presenze RecordPresenceByEmployeeId(tabPersonale employee, string username, Due_EntitiesDM dm)
        {
            if (employee == null)
            {
                throw new ArgumentNullException("Cannot record presence without a valid employee");
            }

            // employee.Id is an int, so this call resolves to the int overload.
            return RecordPresenceByEmployeeId(employee.Id, username, dm);
        }

        public tabPersonale_Presenze RecordPresenceByEmployeeId(long employeeId, string username, Due_EntitiesDM dm)
        {
            // The explicit cast narrows the long to int before the overload that does the work is
            // called.
            return RecordPresenceByEmployeeId((int)employeeId, username, dm);
        }

        public tabPersonale_Presenze RecordPresenceByEmployeeId(int employeeId, string username, Due_EntitiesDM dm)
        {
            dm.Refresh(RefreshMode.StoreWins, dm.tabPersonale_Presenze);
            tabPersonale_Presenze presenza = dm.tabPersonale_Presenze.CreateObject();
            // The id uses the same max-plus-one rule as the close path. Only a start time is set,
            // which leaves the presence open for the close methods to find.
            presenza.id = ( dm.tabPersonale_Presenze.Max(p => (long?)p.id) ?? 0 ) + 1;
            presenza.IdPersonale = employeeId;
            presenza.DataPresenzaOraInizio = DateTime.Now;
            presenza.UtenteCreaz = username;
            dm.tabPersonale_Presenze.AddObject(presenza);
            // The row is saved directly here, not through TrySaveChanges, so any exception from
            // the save reaches the caller.
            dm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            return presenza;
        }
        

		
		public tabPersonale GetEmployeeByUsername(string username, Due_EntitiesDM dm)
		{
			// Employees with no linked user join on 0, so they can only match a user whose
			// IDUtente is 0. The result is the first employee linked to a user with that Nome, or
			// null.
			IQueryable<tabPersonale> query = from p in dm.tabPersonales
				 join u in dm.tabUtentis on (int)(p.idUtente ?? 0) equals (int)u.IDUtente
				 where u.Nome == username
                            select p;
			return query.FirstOrDefault<tabPersonale>();
		}


        public void RefreshStore(RefreshMode refreshMode, Due_EntitiesDM dm)
        {
            // Reloads employees, presences and users, the three sets the other methods read, using
            // the refresh mode the caller passes.
            dm.Refresh(refreshMode, dm.tabPersonales);
            dm.Refresh(refreshMode, dm.tabPersonale_Presenze);
            dm.Refresh(refreshMode, dm.tabUtentis);
        }
    }
}
