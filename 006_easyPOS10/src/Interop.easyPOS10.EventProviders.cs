// The Finalize step that the event providers' Dispose calls (this.Finalize()): it unadvises every
// sink still connected and releases the connection point, so the next add_ starts afresh.
// It is a plain method (C# lets no class override object.Finalize by name), hence CS0465.
#pragma warning disable 0465
namespace easyPOS10
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal static class EventProviderCleanup
    {
        /// <summary>
        /// Unadvises each sink of the list by its cookie, then releases the connection point.
        /// Like a finalizer it lets no error out: a source already gone leaves nothing to undo.
        /// </summary>
        internal static void Release(object connectionPoint, object sinkHelpers, Func<object, int> cookie)
        {
            if (connectionPoint == null)
                return;
            try
            {
                if (sinkHelpers != null)
                    foreach (object sinkHelper in (ArrayList)sinkHelpers)
                        ((IConnectionPoint)connectionPoint).Unadvise(cookie(sinkHelper));
                Marshal.ReleaseComObject(connectionPoint);
            }
            catch (Exception)
            {
            }
        }
    }

    internal sealed partial class __easyPOSAnagrafiche_EventProvider
    {
        private void Finalize()
        {
            lock (this)
            {
                EventProviderCleanup.Release(m_ConnectionPoint, m_aEventSinkHelpers, s => ((__easyPOSAnagrafiche_SinkHelper)s).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class __Comanda_EventProvider
    {
        private void Finalize()
        {
            lock (this)
            {
                EventProviderCleanup.Release(m_ConnectionPoint, m_aEventSinkHelpers, s => ((__Comanda_SinkHelper)s).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class __SyncroLocalData_EventProvider
    {
        private void Finalize()
        {
            lock (this)
            {
                EventProviderCleanup.Release(m_ConnectionPoint, m_aEventSinkHelpers, s => ((__SyncroLocalData_SinkHelper)s).m_dwCookie);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
