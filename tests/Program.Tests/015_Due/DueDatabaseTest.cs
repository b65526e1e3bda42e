/*
 * Gives each derived test its own data folder and a known manager pool. The constructor points
 * DUE_DATA at a unique temp folder and fills the shared pool with three managers, and Dispose
 * undoes both and deletes the folder.
 */
using System;
using System.IO;
using Due.Data;
using Due.EasyPOS;
using Due.Settings;
using Due.Sys;

namespace Program.Tests.Due
{
    /// <summary>
    /// A new back-office database in a DUE_DATA temp folder of its own, and the managers in the pool.
    /// </summary>
    public abstract class DueDatabaseTest : IDisposable
    {
        private readonly string _data = Path.Combine(Path.GetTempPath(), "due-015-" + Guid.NewGuid().ToString("N"));

        protected DueDatabaseTest()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", _data);
            // The pool is static, so it is emptied before refilling to drop any managers a
            // previous test left behind.
            Due_ManagersPool.Clear();
            Due_ManagersPool.AddManager(new Due_ConnectionManager { ConnectionString = "Data Source=localhost;Initial Catalog=Due" });
            Due_ManagersPool.AddManager(new Due_BaseEasyPOSManager());
            Due_ManagersPool.AddManager(new Due_UXManager());
        }

        protected Due_EntitiesDM NewDataModel()
        {
            return new Due_EntitiesDM();
        }

        public void Dispose()
        {
            Due_ManagersPool.Clear();
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }
    }
}
