/*
 * Command that deletes every stored component version by delegating to the pooled
 * Due_ComponentsVersionManager; Execute does not read the Hashtable passed to it.
 */
using System.Collections;
using Due.Sys;
using log4net;

namespace Due.Data
{
    public sealed class Due_DeleteAllComponentsVersionsCommand : Due_ICommand<Hashtable>
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_DeleteAllComponentsVersionsCommand));

        // Constructors...
        public Due_DeleteAllComponentsVersionsCommand()
        {
        }
        
        // Methods...
        public void Execute(Hashtable parameters)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug("Deleting components versions...");
            }
            Due_ComponentsVersionManager componentsVersionManager = Due_ManagersPool.GetManager<Due_ComponentsVersionManager>(); ;
            // A missing manager is only logged as an error, so Execute returns normally and the
            // caller gets no exception.
            if (componentsVersionManager != null)
            {
                componentsVersionManager.DeleteAllComponentsVersions();
                
            }
            else
            {
                _log.Error("Cannot find Due_ComponentsVersionManager !");
            }
        }
    }
}
