/*
 * Bridges COM connection-point events from the easyPOS objects to .NET delegates. For each source
 * interface, a sink helper implements the callback methods and forwards each call to the matching
 * delegate field when one is set. The event providers wrap an object's IConnectionPointContainer.
 * The first add_ call looks up the connection point, and every add_ creates a fresh sink,
 * registers it with Advise and stores the cookie it gets back. remove_ finds the sink holding an
 * equal delegate, unregisters it with that cookie, and releases the connection point once the last
 * sink is gone. All sinks of one provider share its list and connection point, and add_ and
 * remove_ lock the provider so their updates to that shared state do not interleave.
 */
namespace easyPOS10
{
    /// <summary>
    /// Implements the source interface, so calls the COM object makes through the connection point
    /// land on these methods. ClassInterfaceType.None exposes only the implemented interface to
    /// COM, and FHidden marks the type hidden in the type library.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short) (global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
    public sealed class __easyPOSAnagrafiche_SinkHelper : __easyPOSAnagrafiche
    {
        /// <summary>
        /// Cookie that IConnectionPoint.Advise returned for this sink. remove_ConnServerIsDown
        /// passes it to Unadvise, so it must stay unchanged while the sink is registered.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Handler this sink forwards to. add_ConnServerIsDown sets it, and remove_ConnServerIsDown
        /// compares it with Equals to find this sink.
        /// </summary>
        public __easyPOSAnagrafiche_ConnServerIsDownEventHandler m_ConnServerIsDownDelegate;
        /// <summary>
        /// Invoked by the COM source. With no handler set, the notification is dropped and nothing
        /// is reported back.
        /// </summary>
        public void ConnServerIsDown()
        {
            if (m_ConnServerIsDownDelegate != null)
                m_ConnServerIsDownDelegate();
        }
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Fields start cleared and are
        /// filled by add_ after Advise has returned a cookie.
        /// </summary>
        internal __easyPOSAnagrafiche_SinkHelper()
            : base()
        {
            m_dwCookie = 0;
            m_ConnServerIsDownDelegate = null;
        }
    }
    internal sealed partial class __easyPOSAnagrafiche_EventProvider : __easyPOSAnagrafiche_Event, System.IDisposable
    {
        /// <summary>
        /// Object passed to the constructor; only Init uses it, to look up the connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, in registration order. Null before the first add_ and again
        /// after the last sink is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means Init has not run or everything was released; add_ checks this to decide
        /// whether to call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the source interface identified by the GUID below and
        /// starts an empty sink list. Runs lazily under the lock from add_, so a source object with
        /// no subscribers is never asked for a connection point.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid guid;
            guid = new global::System.Guid(new byte[] {
                18,
47,
203,
212,
254,
72,
148,
72,
191,
201,
121,
228,
86,
86,
92,
60});
            // m_ConnectionPoint is assigned only after this lookup returns, so if it throws the
            // provider stays uninitialised and the next add_ tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call creates its own sink and its own Advise registration, so adding the same
        /// handler twice yields two sinks and two callbacks per event.
        /// </summary>
        public void add_ConnServerIsDown(__easyPOSAnagrafiche_ConnServerIsDownEventHandler handler)
        {
            __easyPOSAnagrafiche_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new __easyPOSAnagrafiche_SinkHelper();
                cookie = 0;
                // Advise runs before the sink is listed. If it throws, the sink is never added to
                // m_aEventSinkHelpers, and the connection point found by Init stays in place.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ConnServerIsDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes the first sink whose delegate Equals the handler. A handler that is not
        /// found, or a call made when no sink list exists, changes nothing.
        /// </summary>
        public void remove_ConnServerIsDown(__easyPOSAnagrafiche_ConnServerIsDownEventHandler handler)
        {
            int index, count;
            __easyPOSAnagrafiche_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so count <= 1 below means the sink just
                    // removed was the last one. With two sinks, removing one sees count 2 and
                    // keeps the connection point; removing the other sees count 1 and releases it.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (__easyPOSAnagrafiche_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_ConnServerIsDownDelegate != null) && sinkHelper.m_ConnServerIsDownDelegate.Equals(handler))
                        {
                            // Removing inside the for loop works because break follows at once,
                            // before the fixed bound could index past the shrunken list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing the connection point and nulling both fields puts the
                                // provider back in its initial state, so a later add_ runs Init
                                // again and gets a new connection point.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Stops after one match, so a handler added twice needs two remove
                            // calls.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// An object that does not implement IConnectionPointContainer fails this cast with
        /// InvalidCastException at construction, not at the first subscription.
        /// </summary>
        public __easyPOSAnagrafiche_EventProvider(object obj)
            : base()
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }
        /// <summary>
        /// Runs the finalizer logic directly, then tells the runtime not to call the finalizer
        /// again for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }
   }
    /// <summary>
    /// One sink type serves all five Comanda callbacks. Each instance is created by a single add_
    /// method and gets only that event's delegate, so its other four methods return without doing
    /// anything.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short) (global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __Comanda_SinkHelper : __Comanda
    {
        /// <summary>
        /// Advise cookie for this sink, needed by whichever remove_ method later unregisters it.
        /// </summary>
        public int m_dwCookie;
        public __Comanda_AggiuntaQtaRigaPrecedenteEventHandler m_AggiuntaQtaRigaPrecedenteDelegate;
        public __Comanda_InserimentoNuovaRigaEventHandler m_InserimentoNuovaRigaDelegate;
        public __Comanda_NuovoNumeroComandaLocaleEventHandler m_NuovoNumeroComandaLocaleDelegate;
        public __Comanda_SetIdUtenteRichiestaStampaEventHandler m_SetIdUtenteRichiestaStampaDelegate;
        public __Comanda_ForzaRefreshComandaEventHandler m_ForzaRefreshComandaDelegate;
        /// <summary>
        /// Arguments reach the handler by ref, so values it assigns, such as Cancellate or Qta, are
        /// what the COM caller reads when the call returns.
        /// </summary>
        public void AggiuntaQtaRigaPrecedente(ref RigaComanda RigaT, ref double Qta, ref bool Cancellate)
        {
            if (m_AggiuntaQtaRigaPrecedenteDelegate != null)
                m_AggiuntaQtaRigaPrecedenteDelegate(ref RigaT, ref Qta, ref Cancellate);
        }
        /// <summary>
        /// As above, changes the handler makes to QtaGiaInserita, P or Cancellate flow back to the
        /// caller.
        /// </summary>
        public void InserimentoNuovaRiga(ref double QtaGiaInserita, ref Pietanza P, ref bool Cancellate)
        {
            if (m_InserimentoNuovaRigaDelegate != null)
                m_InserimentoNuovaRigaDelegate(ref QtaGiaInserita, ref P, ref Cancellate);
        }
        /// <summary>
        /// The handler may overwrite NumeroComanda, and the caller sees the new number.
        /// </summary>
        public void NuovoNumeroComandaLocale(ref int NumeroComanda)
        {
            if (m_NuovoNumeroComandaLocaleDelegate != null)
                m_NuovoNumeroComandaLocaleDelegate(ref NumeroComanda);
        }
        /// <summary>
        /// IdUtente is by ref, so a handler can supply or change the user id the caller reads back.
        /// </summary>
        public void SetIdUtenteRichiestaStampa(ref int IdUtente)
        {
            if (m_SetIdUtenteRichiestaStampaDelegate != null)
                m_SetIdUtenteRichiestaStampaDelegate(ref IdUtente);
        }
        /// <summary>
        /// Takes no arguments; an unset delegate makes it a no-op.
        /// </summary>
        public void ForzaRefreshComanda()
        {
            if (m_ForzaRefreshComandaDelegate != null)
                m_ForzaRefreshComandaDelegate();
        }
        /// <summary>
        /// All delegate fields start null; the add_ method that creates the sink sets exactly one
        /// of them.
        /// </summary>
        internal __Comanda_SinkHelper()
            : base()
        {
            m_dwCookie = 0;
            m_AggiuntaQtaRigaPrecedenteDelegate = null;
            m_InserimentoNuovaRigaDelegate = null;
            m_NuovoNumeroComandaLocaleDelegate = null;
            m_SetIdUtenteRichiestaStampaDelegate = null;
            m_ForzaRefreshComandaDelegate = null;
        }
    }
    internal sealed partial class __Comanda_EventProvider : __Comanda_Event, System.IDisposable
    {
        /// <summary>
        /// Source object from the constructor; Init is its only reader.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for the sinks of all five events, so its count mixes them.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all five events; null makes the next add_ call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same lazy lookup as in the other provider, here for the Comanda source interface.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid guid;
            guid = new global::System.Guid(new byte[] {
                9,
111,
253,
39,
201,
189,
206,
70,
136,
121,
178,
64,
124,
185,
52,
0});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        /// <summary>
        /// Every add_ method here touches the same list and connection point, so the lock is on the
        /// provider itself, not on a per-event object.
        /// </summary>
        public void add_AggiuntaQtaRigaPrecedente(__Comanda_AggiuntaQtaRigaPrecedenteEventHandler handler)
        {
            __Comanda_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new __Comanda_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AggiuntaQtaRigaPrecedenteDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Only sinks with an AggiuntaQtaRigaPrecedente delegate can match; sinks for the other
        /// events have this field null and are skipped.
        /// </summary>
        public void remove_AggiuntaQtaRigaPrecedente(__Comanda_AggiuntaQtaRigaPrecedenteEventHandler handler)
        {
            int index, count;
            __Comanda_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count covers sinks of every event. With one handler here and one for
                    // ForzaRefreshComanda, count is 2, so removing this handler keeps the
                    // connection point for the other event.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (__Comanda_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_AggiuntaQtaRigaPrecedenteDelegate != null) && sinkHelper.m_AggiuntaQtaRigaPrecedenteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise needs the same cookie Advise returned; it is taken from the
                            // sink, not from the handler.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a separate sink for InserimentoNuovaRiga; the connection point is shared with
        /// the other events.
        /// </summary>
        public void add_InserimentoNuovaRiga(__Comanda_InserimentoNuovaRigaEventHandler handler)
        {
            __Comanda_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new __Comanda_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_InserimentoNuovaRigaDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Finds the first sink whose InserimentoNuovaRiga delegate Equals the handler and
        /// unregisters only that one.
        /// </summary>
        public void remove_InserimentoNuovaRiga(__Comanda_InserimentoNuovaRigaEventHandler handler)
        {
            int index, count;
            __Comanda_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (__Comanda_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_InserimentoNuovaRigaDelegate != null) && sinkHelper.m_InserimentoNuovaRigaDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // True only when the removed sink was the last one for any event of
                            // this provider.
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A new sink is advised for each handler, even if the same handler is already registered.
        /// </summary>
        public void add_NuovoNumeroComandaLocale(__Comanda_NuovoNumeroComandaLocaleEventHandler handler)
        {
            __Comanda_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new __Comanda_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NuovoNumeroComandaLocaleDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Sinks registered for other events never match, because their NuovoNumeroComandaLocale
        /// field is null.
        /// </summary>
        public void remove_NuovoNumeroComandaLocale(__Comanda_NuovoNumeroComandaLocaleEventHandler handler)
        {
            int index, count;
            __Comanda_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (__Comanda_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_NuovoNumeroComandaLocaleDelegate != null) && sinkHelper.m_NuovoNumeroComandaLocaleDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releases shared state only when no sink of any event remains.
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same sequence as the other add_ methods: Init if needed, Advise, then store the cookie
        /// and handler.
        /// </summary>
        public void add_SetIdUtenteRichiestaStampa(__Comanda_SetIdUtenteRichiestaStampaEventHandler handler)
        {
            __Comanda_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new __Comanda_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SetIdUtenteRichiestaStampaDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// A null handler matches nothing, because the stored delegate is checked for null before
        /// Equals.
        /// </summary>
        public void remove_SetIdUtenteRichiestaStampa(__Comanda_SetIdUtenteRichiestaStampaEventHandler handler)
        {
            int index, count;
            __Comanda_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (__Comanda_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_SetIdUtenteRichiestaStampaDelegate != null) && sinkHelper.m_SetIdUtenteRichiestaStampaDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The handler takes no arguments; the sink calls it without parameters.
        /// </summary>
        public void add_ForzaRefreshComanda(__Comanda_ForzaRefreshComandaEventHandler handler)
        {
            __Comanda_SinkHelper sinkHelper;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new __Comanda_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ForzaRefreshComandaDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes only the first matching sink, then leaves the loop.
        /// </summary>
        public void remove_ForzaRefreshComanda(__Comanda_ForzaRefreshComandaEventHandler handler)
        {
            int index, count;
            __Comanda_SinkHelper sinkHelper;
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (__Comanda_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_ForzaRefreshComandaDelegate != null) && sinkHelper.m_ForzaRefreshComandaDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with three sinks, count is 3, so the connection point is
                            // kept after this removal.
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores the container only; no COM call is made until the first add_.
        /// </summary>
        public __Comanda_EventProvider(object obj)
            : base()
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }
        /// <summary>
        /// Runs the finalizer logic now and stops the runtime from calling the finalizer later for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }
   }
    /// <summary>
    /// Sink for the six SyncroLocalData callbacks, built like the Comanda sink. Each delegate field
    /// is optional, and an unset one turns its callback into a no-op.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short) (global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __SyncroLocalData_SinkHelper : __SyncroLocalData
    {
        /// <summary>
        /// Advise cookie, kept for the later Unadvise of this sink.
        /// </summary>
        public int m_dwCookie;
        public __SyncroLocalData_ListOfTasksEventHandler m_ListOfTasksDelegate;
        public __SyncroLocalData_SyncroStartEventHandler m_SyncroStartDelegate;
        public __SyncroLocalData_SyncroRunningEventHandler m_SyncroRunningDelegate;
        public __SyncroLocalData_SyncroNotifyIndexEventHandler m_SyncroNotifyIndexDelegate;
        public __SyncroLocalData_SyncroEndEventHandler m_SyncroEndDelegate;
        public __SyncroLocalData_SyncroErrorEventHandler m_SyncroErrorDelegate;
        /// <summary>
        /// TaskArray is a by-ref System.Array, so a handler may replace the whole array and the
        /// caller sees the new reference.
        /// </summary>
        public void ListOfTasks(ref System.Array TaskArray)
        {
            if (m_ListOfTasksDelegate != null)
                m_ListOfTasksDelegate(ref TaskArray);
        }
        public void SyncroStart()
        {
            if (m_SyncroStartDelegate != null)
                m_SyncroStartDelegate();
        }
        /// <summary>
        /// Cancel is by ref; setting it in the handler is how the value reaches the caller.
        /// </summary>
        public void SyncroRunning(ref string Task, ref short Status, ref bool Cancel)
        {
            if (m_SyncroRunningDelegate != null)
                m_SyncroRunningDelegate(ref Task, ref Status, ref Cancel);
        }
        /// <summary>
        /// All four arguments, including KSincroData, pass through by ref unchanged unless the
        /// handler assigns them; the sink itself inspects none.
        /// </summary>
        public void SyncroNotifyIndex(ref string RelativeFileJSON, ref KSincroLocalData KSincroData, ref short Status, ref bool Cancel)
        {
            if (m_SyncroNotifyIndexDelegate != null)
                m_SyncroNotifyIndexDelegate(ref RelativeFileJSON, ref KSincroData, ref Status, ref Cancel);
        }
        public void SyncroEnd()
        {
            if (m_SyncroEndDelegate != null)
                m_SyncroEndDelegate();
        }
        /// <summary>
        /// Task is by ref, so a handler can change the string the caller sees after the call.
        /// </summary>
        public void SyncroError(ref string Task)
        {
            if (m_SyncroErrorDelegate != null)
                m_SyncroErrorDelegate(ref Task);
        }
        /// <summary>
        /// All six delegates start null, so a new sink ignores every callback until a handler is
        /// assigned.
        /// </summary>
        internal __SyncroLocalData_SinkHelper()
            : base()
        {
            m_dwCookie = 0;
            m_ListOfTasksDelegate = null;
            m_SyncroStartDelegate = null;
            m_SyncroRunningDelegate = null;
            m_SyncroNotifyIndexDelegate = null;
            m_SyncroEndDelegate = null;
            m_SyncroErrorDelegate = null;
        }
    }
}
