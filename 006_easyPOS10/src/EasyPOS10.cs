/*
 * Lets managed code subscribe to a COM object's outgoing events, and wraps three creatable COM
 * classes. The event provider holds the object's connection-point container. The first add_ call
 * for any event finds one connection point and creates a shared list. Each add_ then advises a
 * fresh sink helper carrying one delegate and its cookie, and each remove_ finds the matching
 * helper, unadvises it, and releases the connection point when the list held only that helper. All
 * add_ and remove_ methods lock the provider instance and share the same two fields, so the
 * connection point is set up and torn down once for all event kinds together. The three classes
 * are COM imports whose extern members have no managed body: the runtime forwards each call to the
 * COM object, marshalling ref arguments both ways and strings as BSTR.
 */
namespace easyPOS10
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    internal sealed partial class __SyncroLocalData_EventProvider : __SyncroLocalData_Event, System.IDisposable
    {
        
        // System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        private object m_ConnectionPointContainer;
        
        // System.Collections.ArrayList
        private object m_aEventSinkHelpers;
        
        // System.Runtime.InteropServices.ComTypes.IConnectionPoint
        private object m_ConnectionPoint;
        
        /// <summary>
        /// Looks up one connection point on the container given to the constructor and starts an
        /// empty sink-helper list. It is called only from the add_ methods, and only when
        /// m_ConnectionPoint is null: at the first subscription, and again after the last removal
        /// released the connection point. Because it replaces m_aEventSinkHelpers, running it while
        /// helpers are still advised would drop the cookies needed to unadvise them.
        /// </summary>
        private void Init()
        {
            // Filled by FindConnectionPoint. That method is not marked PreserveSig, so a failure
            // HRESULT surfaces as an exception; m_ConnectionPoint then stays null, no list is
            // created, and the calling add_ releases its lock in its finally block.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            
            // These sixteen bytes are the IID of the outgoing event interface requested from the
            // container. FindConnectionPoint takes the IID by ref, hence the local variable.
            System.Guid guid = new System.Guid(new byte[] {
                        138, 
                        252, 
                        198, 
                        165, 
                        181, 
                        207, 
                        21, 
                        70, 
                        168, 
                        0, 
                        148, 
                        64, 
                        144, 
                        213, 
                        180, 
                        98});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_ConnectionPointContainer)).FindConnectionPoint(ref guid, out pCP);
            // Like the other fields, the connection point is stored as object and cast back to
            // IConnectionPoint at each use.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // New shared list. Each entry is one advised sink helper, holding its Advise cookie
            // and the single delegate it was created for.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes handler to ListOfTasks. Every call makes its own sink helper and its own
        /// Advise connection, so adding the same handler twice gives two list entries with two
        /// cookies, and it takes two remove calls to drop both.
        /// </summary>
        public void add_ListOfTasks(__SyncroLocalData_ListOfTasksEventHandler handler)
        {
            // Locks on the provider instance. Every add_ and remove_ method takes this same lock,
            // so no two of them can change the connection point or the list at the same time.
            System.Threading.Monitor.Enter(this);
            // The finally block below releases the lock even if Init, Advise or the list Add
            // throws.
            try
            {
                // Null before the first subscription and again after the last removal. Init
                // restores both it and a new list.
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs before the list is touched; without it, the cast and Add below would
                    // work on a null list.
                    this.Init();
                }
                // Each subscription gets its own helper. Only the ListOfTasks slot is set here,
                // and the remove_ methods rely on that slot being non-null to tell this helper's
                // kind.
                easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                __SyncroLocalData_SinkHelper = new easyPOS10.__SyncroLocalData_SinkHelper();
                // Will hold the handle the connection point gives back for this one Advise.
                // Unadvise needs exactly this value later.
                int pdwCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(__SyncroLocalData_SinkHelper, out pdwCookie);
                // Kept on the helper so remove_ListOfTasks can pass it to Unadvise.
                __SyncroLocalData_SinkHelper.m_dwCookie = pdwCookie;
                // This stored delegate is what remove_ListOfTasks compares with Equals to find the
                // helper again.
                __SyncroLocalData_SinkHelper.m_ListOfTasksDelegate = handler;
                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Add(__SyncroLocalData_SinkHelper);
            }
            finally
            {
                // Releases the lock on every exit path, matching the Enter above.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one registration of handler. It scans the list in order, stops at the first
        /// helper whose ListOfTasks delegate equals handler, removes that entry and unadvises its
        /// cookie. If nothing was ever added, or nothing matches, it returns without throwing and
        /// changes nothing.
        /// </summary>
        public void remove_ListOfTasks(__SyncroLocalData_ListOfTasksEventHandler handler)
        {
            // Same instance lock as the add_ methods, so a concurrent add_ cannot slip a helper in
            // while this loop runs.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count is read once before the loop. This is sound because the loop breaks
                // right after RemoveAt, so the shrunken list is never indexed past its end.
                int nSinkHelpers;
                // Null until the first add_ and again after the last removal, so a remove before
                // any add is a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The default assignment is overwritten at once by the real count.
                    nSinkHelpers = default(int);
                    nSinkHelpers = ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Count;
                    easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                    // The scan starts at the oldest entry, so the earliest matching registration
                    // is the one removed.
                    int index = 0;
                    for (; (index < nSinkHelpers); index = (index + 1))
                    {
                        // Helpers of every event kind share this one list, so entries made by the
                        // other add_ methods are visited here too.
                        __SyncroLocalData_SinkHelper = ((easyPOS10.__SyncroLocalData_SinkHelper)(((System.Collections.ArrayList)(this.m_aEventSinkHelpers))[index]));
                        // Skips helpers whose ListOfTasks slot was never set, that is, those
                        // created for other events.
                        if ((__SyncroLocalData_SinkHelper.m_ListOfTasksDelegate != null))
                        {
                            // Delegate equality means the same method on the same target, or the
                            // same invocation list for a multicast delegate, so a freshly built
                            // delegate for the same method still matches. A null handler matches
                            // nothing. Example: for the list [SyncroEnd helper, ListOfTasks helper
                            // h], index 0 is skipped by the null check and index 1 matches h.
                            if (__SyncroLocalData_SinkHelper.m_ListOfTasksDelegate.Equals(((object)(handler))))
                            {
                                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).RemoveAt(index);
                                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Unadvise(__SyncroLocalData_SinkHelper.m_dwCookie);
                                // nSinkHelpers is the count before removal. Example: with two
                                // helpers it is 2, so the connection point stays; with one, the
                                // list is now empty and the connection point is released.
                                if ((nSinkHelpers == 1))
                                {
                                    // Drops this wrapper's reference to the COM connection point.
                                    // Nulling the field next makes the following add_ call Init
                                    // again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // The list is set to null rather than cleared, so the null
                                    // check at the top of every remove_ treats the provider as
                                    // unsubscribed.
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so when the same handler was added
                                // twice, each call removes only one registration.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // The lock is released even if Unadvise or ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_ListOfTasks, but the handler goes into the SyncroStart slot. A helper
        /// made here can only be found again by remove_SyncroStart.
        /// </summary>
        public void add_SyncroStart(__SyncroLocalData_SyncroStartEventHandler handler)
        {
            // The one instance lock shared by all twelve add_ and remove_ methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Shared lazy start: whichever add_ runs first, for any event, calls Init, and
                // later ones of every kind reuse that one connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                __SyncroLocalData_SinkHelper = new easyPOS10.__SyncroLocalData_SinkHelper();
                // The cookie for this Advise, needed later by remove_SyncroStart.
                int pdwCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(__SyncroLocalData_SinkHelper, out pdwCookie);
                // Recorded before the helper joins the list, so every listed helper carries a
                // valid cookie.
                __SyncroLocalData_SinkHelper.m_dwCookie = pdwCookie;
                // The only delegate slot set on this helper.
                __SyncroLocalData_SinkHelper.m_SyncroStartDelegate = handler;
                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Add(__SyncroLocalData_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirror of remove_ListOfTasks for the SyncroStart slot: it removes the first helper
        /// holding an equal SyncroStart delegate, and does nothing when the list is null or nothing
        /// matches.
        /// </summary>
        public void remove_SyncroStart(__SyncroLocalData_SyncroStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nSinkHelpers;
                // Guards against a remove with no prior add, or one after the last helper was
                // removed.
                if ((this.m_aEventSinkHelpers != null))
                {
                    nSinkHelpers = default(int);
                    // Read once; the break after a removal keeps this stale count from overrunning
                    // the list.
                    nSinkHelpers = ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Count;
                    easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                    int index = 0;
                    for (; (index < nSinkHelpers); index = (index + 1))
                    {
                        __SyncroLocalData_SinkHelper = ((easyPOS10.__SyncroLocalData_SinkHelper)(((System.Collections.ArrayList)(this.m_aEventSinkHelpers))[index]));
                        // Helpers from the other add_ methods have no SyncroStart delegate and are
                        // passed over.
                        if ((__SyncroLocalData_SinkHelper.m_SyncroStartDelegate != null))
                        {
                            // Matching uses Delegate.Equals, so an equal delegate built separately
                            // for the same method and target also counts.
                            if (__SyncroLocalData_SinkHelper.m_SyncroStartDelegate.Equals(((object)(handler))))
                            {
                                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).RemoveAt(index);
                                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Unadvise(__SyncroLocalData_SinkHelper.m_dwCookie);
                                // nSinkHelpers counts helpers of all kinds. The connection point
                                // is therefore released only when this was the last subscription
                                // to any event, not merely the last SyncroStart one.
                                if ((nSinkHelpers == 1))
                                {
                                    // The connection point is shared by all event kinds, so
                                    // releasing it here is only correct because no other helper
                                    // remains advised on it.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Removes at most one registration per call.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Paired with the Enter at the top of the method.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to SyncroRunning with its own sink helper and Advise cookie, as
        /// add_ListOfTasks does for its event.
        /// </summary>
        public void add_SyncroRunning(__SyncroLocalData_SyncroRunningEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null either before any subscription or after the last removal; in both cases
                // Init sets up the connection point and a fresh list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                __SyncroLocalData_SinkHelper = new easyPOS10.__SyncroLocalData_SinkHelper();
                // Receives the connection point's handle for this registration.
                int pdwCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(__SyncroLocalData_SinkHelper, out pdwCookie);
                __SyncroLocalData_SinkHelper.m_dwCookie = pdwCookie;
                // Only the SyncroRunning slot is filled on this helper.
                __SyncroLocalData_SinkHelper.m_SyncroRunningDelegate = handler;
                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Add(__SyncroLocalData_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose SyncroRunning delegate equals handler, and unadvises
        /// it. With duplicates, one call removes one.
        /// </summary>
        public void remove_SyncroRunning(__SyncroLocalData_SyncroRunningEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nSinkHelpers;
                // No list means nothing is subscribed, so there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    nSinkHelpers = default(int);
                    nSinkHelpers = ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Count;
                    easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                    int index = 0;
                    for (; (index < nSinkHelpers); index = (index + 1))
                    {
                        __SyncroLocalData_SinkHelper = ((easyPOS10.__SyncroLocalData_SinkHelper)(((System.Collections.ArrayList)(this.m_aEventSinkHelpers))[index]));
                        // A helper with no SyncroRunning delegate belongs to another event and is
                        // skipped.
                        if ((__SyncroLocalData_SinkHelper.m_SyncroRunningDelegate != null))
                        {
                            if (__SyncroLocalData_SinkHelper.m_SyncroRunningDelegate.Equals(((object)(handler))))
                            {
                                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).RemoveAt(index);
                                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Unadvise(__SyncroLocalData_SinkHelper.m_dwCookie);
                                // True only when the removed helper was the sole entry of any
                                // kind.
                                if ((nSinkHelpers == 1))
                                {
                                    // After this, the next add_ of any event calls
                                    // FindConnectionPoint again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Leaves the loop at once, so the index is never used on the
                                // shortened list.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscription pattern for SyncroNotifyIndex: one new helper, one Advise, one list
        /// entry per call.
        /// </summary>
        public void add_SyncroNotifyIndex(__SyncroLocalData_SyncroNotifyIndexEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazily sets up the shared connection point if no subscription currently exists.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                __SyncroLocalData_SinkHelper = new easyPOS10.__SyncroLocalData_SinkHelper();
                // Holds the handle for this one Advise.
                int pdwCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(__SyncroLocalData_SinkHelper, out pdwCookie);
                __SyncroLocalData_SinkHelper.m_dwCookie = pdwCookie;
                // The helper carries only this event's delegate.
                __SyncroLocalData_SinkHelper.m_SyncroNotifyIndexDelegate = handler;
                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Add(__SyncroLocalData_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SyncroNotifyIndex registration equal to handler. A handler that was never
        /// added leaves everything unchanged.
        /// </summary>
        public void remove_SyncroNotifyIndex(__SyncroLocalData_SyncroNotifyIndexEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nSinkHelpers;
                // Null after the last removal of any kind, as well as before the first add.
                if ((this.m_aEventSinkHelpers != null))
                {
                    nSinkHelpers = default(int);
                    // The count covers helpers of every event, not just SyncroNotifyIndex ones.
                    nSinkHelpers = ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Count;
                    easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                    int index = 0;
                    for (; (index < nSinkHelpers); index = (index + 1))
                    {
                        __SyncroLocalData_SinkHelper = ((easyPOS10.__SyncroLocalData_SinkHelper)(((System.Collections.ArrayList)(this.m_aEventSinkHelpers))[index]));
                        // Filters out helpers made for other events.
                        if ((__SyncroLocalData_SinkHelper.m_SyncroNotifyIndexDelegate != null))
                        {
                            // Equal means same method and target, so the exact instance passed to
                            // add_ is not required.
                            if (__SyncroLocalData_SinkHelper.m_SyncroNotifyIndexDelegate.Equals(((object)(handler))))
                            {
                                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).RemoveAt(index);
                                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Unadvise(__SyncroLocalData_SinkHelper.m_dwCookie);
                                // The connection point is released only when no helper of any kind
                                // is left.
                                if ((nSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // A single removal per call.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to SyncroEnd. Repeated calls with the same handler create separate
        /// registrations.
        /// </summary>
        public void add_SyncroEnd(__SyncroLocalData_SyncroEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // First subscription of any kind, or the first after a full teardown, sets up the
                // connection point here.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                __SyncroLocalData_SinkHelper = new easyPOS10.__SyncroLocalData_SinkHelper();
                // The Advise handle, kept for Unadvise.
                int pdwCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(__SyncroLocalData_SinkHelper, out pdwCookie);
                __SyncroLocalData_SinkHelper.m_dwCookie = pdwCookie;
                // Only the SyncroEnd slot is set on this helper.
                __SyncroLocalData_SinkHelper.m_SyncroEndDelegate = handler;
                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Add(__SyncroLocalData_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose SyncroEnd delegate equals handler. Example: after adding
        /// one ListOfTasks handler and one SyncroEnd handler, removing the SyncroEnd one finds it
        /// at index 1; the count is 2, so the connection point stays for the ListOfTasks helper.
        /// </summary>
        public void remove_SyncroEnd(__SyncroLocalData_SyncroEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nSinkHelpers;
                // Returns quietly when nothing is subscribed.
                if ((this.m_aEventSinkHelpers != null))
                {
                    nSinkHelpers = default(int);
                    nSinkHelpers = ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Count;
                    easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                    int index = 0;
                    for (; (index < nSinkHelpers); index = (index + 1))
                    {
                        __SyncroLocalData_SinkHelper = ((easyPOS10.__SyncroLocalData_SinkHelper)(((System.Collections.ArrayList)(this.m_aEventSinkHelpers))[index]));
                        // Helpers for other events have no SyncroEnd delegate and are skipped.
                        if ((__SyncroLocalData_SinkHelper.m_SyncroEndDelegate != null))
                        {
                            if (__SyncroLocalData_SinkHelper.m_SyncroEndDelegate.Equals(((object)(handler))))
                            {
                                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).RemoveAt(index);
                                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Unadvise(__SyncroLocalData_SinkHelper.m_dwCookie);
                                // Only a list of exactly one entry leads to releasing the
                                // connection point.
                                if ((nSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after removing one registration.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to SyncroError, following the same steps as the other add_ methods.
        /// </summary>
        public void add_SyncroError(__SyncroLocalData_SyncroErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Shares the lazily created connection point with every other event kind.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                __SyncroLocalData_SinkHelper = new easyPOS10.__SyncroLocalData_SinkHelper();
                // The Advise handle for this registration.
                int pdwCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(__SyncroLocalData_SinkHelper, out pdwCookie);
                __SyncroLocalData_SinkHelper.m_dwCookie = pdwCookie;
                // The helper created here carries only the SyncroError delegate.
                __SyncroLocalData_SinkHelper.m_SyncroErrorDelegate = handler;
                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Add(__SyncroLocalData_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SyncroError registration equal to handler, and releases the connection point
        /// when it was the last helper of any kind.
        /// </summary>
        public void remove_SyncroError(__SyncroLocalData_SyncroErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int nSinkHelpers;
                // Null list means no current subscriptions, so the call is a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    nSinkHelpers = default(int);
                    nSinkHelpers = ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).Count;
                    easyPOS10.__SyncroLocalData_SinkHelper __SyncroLocalData_SinkHelper;
                    int index = 0;
                    for (; (index < nSinkHelpers); index = (index + 1))
                    {
                        __SyncroLocalData_SinkHelper = ((easyPOS10.__SyncroLocalData_SinkHelper)(((System.Collections.ArrayList)(this.m_aEventSinkHelpers))[index]));
                        // Skips helpers whose SyncroError slot is empty, that is, those created
                        // for other events.
                        if ((__SyncroLocalData_SinkHelper.m_SyncroErrorDelegate != null))
                        {
                            if (__SyncroLocalData_SinkHelper.m_SyncroErrorDelegate.Equals(((object)(handler))))
                            {
                                ((System.Collections.ArrayList)(this.m_aEventSinkHelpers)).RemoveAt(index);
                                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Unadvise(__SyncroLocalData_SinkHelper.m_dwCookie);
                                // With nSinkHelpers taken before RemoveAt, a value of 1 means the
                                // list is now empty.
                                if ((nSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // At most one helper is removed per call.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container only; no COM call happens until the first add_. The cast throws
        /// InvalidCastException at once if container does not implement IConnectionPointContainer;
        /// a null container passes the cast and fails later, when Init calls FindConnectionPoint.
        /// </summary>
        public __SyncroLocalData_EventProvider(object container)
        {
            // The field is typed object, but the cast here makes a container of the wrong type
            // fail at construction rather than at the first subscription.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize so the garbage collector does not run it
        /// a second time for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// A COM import class. The Guid is the class id the runtime uses when new creates an instance,
    /// which FCanCreate marks as allowed. ClassInterfaceType.None means no generated class
    /// interface is exposed, only the interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("048256A9-930D-47B2-8BE8-561002C25558")]
    public class AnagraficaScontiClass : _AnagraficaSconti, AnagraficaSconti
    {
        /// <summary>
        /// extern with InternalCall has no managed body; the runtime forwards the call to the COM
        /// object. Every argument is ref with In and Out, so the COM side gets the caller's values
        /// and may write new ones back into the variables passed. Descrizione crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern bool AddNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref kTipoSconto TipoSconto, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Valore, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Posizione, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Descrizione);

        /// <summary>
        /// Takes id first, then the same four fields as AddNew, all in/out. The bool result is
        /// whatever the COM object returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern bool Modify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref kTipoSconto TipoSconto, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Valore, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Posizione, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Descrizione);

        /// <summary>
        /// id is passed in/out, so the caller must supply a variable, which may come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int id);
    }
    
    /// <summary>
    /// Another creatable COM import class, identified by the Guid. Its methods and accessors are
    /// forwarded to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("C0A4A1AA-4E5D-49B0-9481-1EBE81A0166E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BancaClienteClass : _BancaCliente, BancaCliente
    {
        #region Methods

        /// <summary>
        /// Both ints are in/out; whatever the COM object writes into id or idCli lands in the
        /// caller's variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public virtual extern void init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int idCli);

        /// <summary>
        /// Takes no arguments and returns nothing. A failure HRESULT from the COM object would
        /// surface as an exception, because PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        public virtual extern void nuovaBanca();

        /// <summary>
        /// Like nuovaBanca, it takes nothing and returns nothing; any outcome has to be read back
        /// through the accessors below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern void eliminaBanca();

        /// <summary>
        /// SpecialName marks this method and set_id as property accessors. Both carry the same
        /// dispatch id, as the get and put of one COM property do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        public virtual extern int get_id();

        /// <summary>
        /// The value goes in by ref with In and Out, so it needs a variable rather than a literal,
        /// and the COM side may rewrite that variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        public virtual extern void set_id([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);

        /// <summary>
        /// The returned BSTR is marshalled into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_nome();

        /// <summary>
        /// Shares its dispatch id with get_nome; the string crosses as a BSTR by ref, in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern void set_nome([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Returns a managed string marshalled from a BSTR; the matching setter follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_filiale();

        /// <summary>
        /// Put accessor under the same dispatch id as get_filiale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern void set_filiale([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Int getter; set_idClienteBanca below uses the same dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern int get_idClienteBanca();

        /// <summary>
        /// The in/out ref lets the COM object change the caller's variable during the put.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern void set_idClienteBanca([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);

        /// <summary>
        /// String getter marshalled from a BSTR; set_ABI below is its pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ABI();

        /// <summary>
        /// Shares its dispatch id with get_ABI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        public virtual extern void set_ABI([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// BSTR getter paired with set_CAB under one dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CAB();

        /// <summary>
        /// Put accessor for the same property as get_CAB.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern void set_CAB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// BSTR getter; set_CIN below uses the same dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CIN();

        /// <summary>
        /// Writes the value through a by-ref BSTR, in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern void set_CIN([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// String getter paired with set_SIA.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SIA();

        /// <summary>
        /// Put accessor sharing get_SIA's dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern void set_SIA([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// BSTR getter; set_contoCorrente is its put.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_contoCorrente();

        /// <summary>
        /// The last accessor of this class. Like the others, it takes its value by ref, in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern void set_contoCorrente([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        #endregion
    }
    
    /// <summary>
    /// Same COM import pattern, with its own class id. ComConversionLoss marks that some
    /// information from the type library could not be kept in this managed declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("50600EAE-9D77-4BF9-A450-7F16D01180F6")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public class BuonoPastoClass : _BuonoPasto, BuonoPasto
    {
        #region Methods

        /// <summary>
        /// id is in/out, so the variable passed may hold a different value after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        public virtual extern void load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int id);

        /// <summary>
        /// In this class each setter is declared before its getter; set and get still share one
        /// dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern void set_colorePulsante([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);

        /// <summary>
        /// Int getter paired with set_colorePulsante.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern int get_colorePulsante();

        /// <summary>
        /// Put accessor taking an in/out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern void set_ordinePulsante([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);

        /// <summary>
        /// Getter sharing set_ordinePulsante's dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern int get_ordinePulsante();

        /// <summary>
        /// The put for id; get_id below reads the same property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern void set_id([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);

        /// <summary>
        /// Int getter under the same dispatch id as set_id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern int get_id();

        /// <summary>
        /// The string goes to the COM object as a BSTR, by ref, in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern void set_Descrizione([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The returned BSTR is converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Descrizione();

        /// <summary>
        /// A double getter; set_importo is its pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern double get_importo();

        /// <summary>
        /// The double is passed by ref, so the caller's variable may be rewritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern void set_importo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p0);

        /// <summary>
        /// Double getter sharing its dispatch id with set_Sconto.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern double get_Sconto();

        /// <summary>
        /// Put accessor for the same property as get_Sconto.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern void set_Sconto([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p0);

        /// <summary>
        /// Double getter; set_aliquotaIva below is its pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern double get_aliquotaIva();

        /// <summary>
        /// Put for the property read by get_aliquotaIva.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern void set_aliquotaIva([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p0);

        /// <summary>
        /// Takes no arguments; the bool result is whatever the COM object returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public virtual extern bool eliminaBuonoPasto();

        /// <summary>
        /// Returns an int from the COM object; what the value means is decided on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        public virtual extern int creaBuonoPasto();
        #endregion
    }
}
