/*
 * Connects .NET handlers to a COM event source through a single connection point on that source.
 * Each add method wraps one handler in a new sink helper, advises the helper on the shared
 * connection point and keeps it in a list together with its cookie. Each remove method searches
 * that list for the first helper holding an equal delegate, removes it, and unadvises it by
 * cookie. The connection point is looked up lazily by Init through a weak reference to the source.
 * It is released, and both it and the list are set to null, when the last helper of any event is
 * removed, so the next add looks it up again. Every add and remove locks on the provider instance,
 * and Dispose hands cleanup to UnadviseAll.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.xDeskControlsOptions
{
    internal sealed partial class IDsVSCOptionChangedEvents_EventProvider : 
        IDsVSCOptionChangedEvents_Event, 
        IDisposable
    {
        /// <summary>
        /// Holds the source only weakly (trackResurrection false), so the provider does not keep it
        /// alive. Init reads Target each time it runs: on the first add, and again on any add after
        /// the connection point was released.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add, across all events, in the order they were
        /// added. It is null before the first add and again after the last helper is removed. Init
        /// creates it together with the connection point, and the remove methods clear both
        /// together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The single connection point shared by every helper in the list. The add methods test it
        /// for null to decide whether Init must run. Each Advise on it returns a separate cookie,
        /// which is kept on the helper it belongs to.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Callers run Init under the provider lock, and only when m_ConnectionPoint is null. The
        /// container must still be reachable: if the weak reference's Target has been collected it
        /// reads as null, the call through it throws NullReferenceException, and both fields keep
        /// their old values.
        /// </summary>
        private void Init()
        {
            // Receives the result in a local, so the field is assigned only after
            // FindConnectionPoint returns. If the lookup throws, m_ConnectionPoint stays null and
            // the next add tries Init again from the start.
            IConnectionPoint connectionPoint = null;
            // Type.GUID gives the GUID tied to the events interface. FindConnectionPoint takes it
            // by ref, so it needs a local variable rather than an expression.
            Guid eventsIid = typeof(IDsVSCOptionChangedEvents).GUID;
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsIid, out connectionPoint);
            // Reached only after a lookup that did not throw, so the field is never set from a
            // half-finished lookup.
            m_ConnectionPoint = connectionPoint;
            // Creates a fresh list on every Init. The fields are cleared only after the sole
            // remaining helper was removed, so no helper is dropped by replacing the list.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler to ShowChoiceListOptionChanged by advising a new sink on the shared
        /// connection point, creating that connection point first if no handler exists.
        /// </summary>
        public void add_OnShowChoiceListOptionChanged(IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            // Receives the cookie from Advise. Unadvise later needs exactly this value to
            // disconnect this helper, so the cookie is copied onto the helper.
            int cookie = 0;
            // Monitor.Enter with a ref flag sets lockTaken only once the lock is really held. The
            // finally block therefore exits the monitor only when it was entered. The lock object
            // is the provider itself, shared by every add and remove.
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Null here means either that nothing has been added yet or that the last helper
                // was removed and the connection point released. In both cases the list is null
                // too, and Init restores both.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new helper is built on each call. Adding the same handler twice therefore
                // gives two helpers, two cookies and two separate advises.
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Advise runs before the helper is placed in the list. If it throws, the list is
                // unchanged and the lock is still released by finally. If Init ran on this same
                // call, the connection point stays set with an empty list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored so that a later remove can unadvise exactly this connection
                // and no other.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set on the helper. The remove methods of
                // other events test their own field for null, so they pass over this helper. A
                // null handler is still advised, but no remove can match it afterwards.
                sinkHelper.m_OnShowChoiceListOptionChangedDelegate = handler;
                // The list keeps add order. Removes scan from index 0, so when equal handlers were
                // added twice, the earlier one is removed first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // The finally block runs on success and also when Init or Advise throws, so this
                // call never leaves the lock held.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose ShowChoiceListOptionChanged delegate equals handler. A
        /// handler that was never added is ignored.
        /// </summary>
        public void remove_OnShowChoiceListOptionChanged(IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler handler)
        {
            // Holds the list size taken before any removal. The code below uses it to tell whether
            // the matched helper was the last one left.
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // The list is null before the first add and after the last helper was removed. In
                // that case the call changes nothing and returns after releasing the lock.
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // ArrayList returns object, so the element is cast back. The add methods
                        // put only this helper type into the list.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method (and invocation list). A new
                        // delegate built from the same method on the same object therefore matches
                        // the stored one. The null test comes first, because helpers added for
                        // other events leave this field null. A null handler matches nothing.
                        if (((null != sinkHelper.m_OnShowChoiceListOptionChangedDelegate) 
                                    && sinkHelper.m_OnShowChoiceListOptionChangedDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone from the list, and the exception
                            // leaves the method after finally releases the lock.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects only this helper's advise, identified by its cookie. The
                            // other helpers' advises on the same connection point stay in place.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so a value above 1 means at least
                            // one helper, of any event, is still in the list. For example, with 3
                            // helpers, 2 remain and the connection point is kept.
                            if ((count > 1))
                            {
                                // The loop stops at the first match. It never continues after
                                // RemoveAt, so the shifted indices and the stale count are never
                                // used.
                                break;
                            }
                            // Reached only when count was 1, so the list is now empty.
                            // ReleaseComObject lowers the runtime wrapper's reference count on the
                            // connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Clearing the connection point makes the next add see null and run
                            // Init. For example, one handler added and then removed leaves both
                            // fields null, and a new add finds the connection point again.
                            m_ConnectionPoint = null;
                            // The list is cleared together with the connection point, so every
                            // remove method sees null and returns at once until an add runs Init
                            // again.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to UseDisplayIdentifierOptionChanged through a new sink helper and its
        /// own Advise cookie.
        /// </summary>
        public void add_OnUseDisplayIdentifierOptionChanged(IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Because the lock is the provider itself, an add and a remove of any event on the
            // same provider run one after the other and never interleave.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Testing only the connection point is enough, because Init sets it together with
                // the list and the last remove clears them together.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Once Advise returns, the source may call into this helper. The cookie it hands
                // back is different for each advise on this connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the UseDisplayIdentifier delegate field of this helper is filled. That
                // field is what this event's remove method compares against.
                sinkHelper.m_OnUseDisplayIdentifierOptionChangedDelegate = handler;
                // The helper is added to the list only after Advise and the field assignments
                // succeed, so every helper in the list has a cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first UseDisplayIdentifierOptionChanged helper equal to handler, and releases the
        /// connection point if it was the last helper of any event.
        /// </summary>
        public void remove_OnUseDisplayIdentifierOptionChanged(IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Read once before the loop. A removal is always followed by break, so the
                    // loop never runs with this count after the list has shrunk.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // The element is cast back to the helper type because ArrayList stores
                        // plain objects.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null check skips helpers of other events and also prevents calling
                        // Equals on a null field. Comparison uses delegate equality, not reference
                        // identity.
                        if (((null != sinkHelper.m_OnUseDisplayIdentifierOptionChangedDelegate) 
                                    && sinkHelper.m_OnUseDisplayIdentifierOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this advise by the cookie that Advise returned when the
                            // helper was added.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with a ShowChoiceList helper and this helper in the
                            // list, count is 2. Only this helper is unadvised, and the shared
                            // connection point stays for the other one.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Runs only when this helper was the only one left. The connection
                            // point is then released and both fields are cleared, so the next add
                            // starts over with Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to HierarchyViewModeOptionChanged. Each call adds one more connection,
        /// even for a handler already added.
        /// </summary>
        public void add_OnHierarchyViewModeOptionChanged(IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // The flag is false until Monitor.Enter has actually taken the lock, which is what the
            // finally block checks before it exits.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Init runs lazily here, on the first add of any event or on an add after a full
                // release, and not in the constructor.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // This call both connects the helper and returns the cookie. Each add call gives
                // the helper its own connection, even when the same handler was added before.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The HierarchyViewMode field is the only delegate set on this helper, which marks
                // the helper as belonging to this event.
                sinkHelper.m_OnHierarchyViewModeOptionChangedDelegate = handler;
                // Adds the helper to the end of the shared list, where helpers of every event sit
                // together and share one connection point.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first HierarchyViewModeOptionChanged helper equal to handler, with the same
        /// release rule when no helper remains.
        /// </summary>
        public void remove_OnHierarchyViewModeOptionChanged(IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captures the size before any removal. The release test below compares it
                    // with 1, not the size after removal with 0.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper whose HierarchyViewMode field equals the handler is
                        // chosen. Later equal helpers stay until further remove calls.
                        if (((null != sinkHelper.m_OnHierarchyViewModeOptionChangedDelegate) 
                                    && sinkHelper.m_OnHierarchyViewModeOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The helper is already out of the list when Unadvise runs, so an
                            // exception here still leaves the list without it.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With more than one helper before the removal, the connection point
                            // is kept. For example, if two HierarchyViewMode handlers were added,
                            // removing one leaves one helper and the connection stays.
                            if ((count > 1))
                            {
                                break;
                            }
                            // The list held only this helper, so no advise remains on the
                            // connection point. Its wrapper is released here before the field is
                            // cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to DisplayAllVariablesInRootOptionChanged through a new sink helper
        /// advised on the shared connection point.
        /// </summary>
        public void add_OnDisplayAllVariablesInRootOptionChanged(IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Locks on the provider instance, the same object every add and remove locks on.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // The connection point is null either before the first add or after a full
                // release. Init then also replaces the list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // If this call throws, the helper is never added to the list and the finally block
                // still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stores the handler in the DisplayAllVariablesInRoot field, the one field this
                // event's remove method inspects.
                sinkHelper.m_OnDisplayAllVariablesInRootOptionChangedDelegate = handler;
                // Appends the helper after any helpers of other events, because they all share one
                // list in add order.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first DisplayAllVariablesInRootOptionChanged helper equal to handler. It does
        /// nothing when the list is null or no helper matches.
        /// </summary>
        public void remove_OnDisplayAllVariablesInRootOptionChanged(IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Reads the size before any removal. It is used only for the last-helper test
                    // after a match.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Every list element was added by an add method as this helper type, so
                        // the cast holds.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The helper matches when its DisplayAllVariablesInRoot field is set and
                        // equals the handler. Helpers of other events have this field null and are
                        // skipped.
                        if (((null != sinkHelper.m_OnDisplayAllVariablesInRootOptionChangedDelegate) 
                                    && sinkHelper.m_OnDisplayAllVariablesInRootOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this advise only. Other helpers keep their own cookies
                            // and their connections.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count greater than 1 means that other helpers remain after this
                            // removal, so the shared connection point is left alone.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when count was 1. The connection point is released and
                            // the fields are cleared, so the next add runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to DisplayAllVariablesInBlockGroupOptionChanged through a new sink helper
        /// and cookie.
        /// </summary>
        public void add_OnDisplayAllVariablesInBlockGroupOptionChanged(IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Monitor.Enter sets the flag by ref, so finally can tell whether this thread really
            // holds the lock.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // If Init throws, for example because the source has been collected, neither field
                // changes and the exception leaves the method after the lock is released.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Advise hands back a new cookie for this helper. The cookie identifies this one
                // advise among all those on the connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Assigns the handler only to the DisplayAllVariablesInBlockGroup field of the new
                // helper.
                sinkHelper.m_OnDisplayAllVariablesInBlockGroupOptionChangedDelegate = handler;
                // Adds the helper to the list only after Advise has succeeded.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first DisplayAllVariablesInBlockGroupOptionChanged helper equal to handler, and
        /// releases the connection point only when the list held just that helper.
        /// </summary>
        public void remove_OnDisplayAllVariablesInBlockGroupOptionChanged(IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The size before the removal is kept so that a one-element list can be
                    // recognized after RemoveAt.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first DisplayAllVariablesInBlockGroup helper equal to the handler is
                        // taken. A removal with a null handler matches nothing, because
                        // Equals(null) on a delegate returns false.
                        if (((null != sinkHelper.m_OnDisplayAllVariablesInBlockGroupOptionChangedDelegate) 
                                    && sinkHelper.m_OnDisplayAllVariablesInBlockGroupOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this helper from the connection point, using the cookie
                            // stored when the helper was added.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with 5 helpers in the list, count is 5, four stay, and
                            // the method ends here without releasing anything.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only with a single-element list. Release, then clear both
                            // fields, so no remove touches the old connection point again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to EnableAlternateRowColorsOptionChanged, calling Init first when no
        /// handler of any event is subscribed.
        /// </summary>
        public void add_OnEnableAlternateRowColorsOptionChanged(IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Locks on the provider itself, so add and remove calls on one provider are
            // serialized.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Runs Init only when the connection point is absent, which is also when the list
                // is absent.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // The helper is advised on the shared connection point and receives a cookie
                // unique to this advise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Fills only the EnableAlternateRowColors field of the helper. Its remove method
                // tests that field and no other.
                sinkHelper.m_OnEnableAlternateRowColorsOptionChangedDelegate = handler;
                // Adds the helper to the end of the list. The list order decides which equal
                // handler a later remove finds first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first EnableAlternateRowColorsOptionChanged helper equal to handler. Helpers of
        /// other events are skipped because this delegate field is null in them.
        /// </summary>
        public void remove_OnEnableAlternateRowColorsOptionChanged(IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captured before RemoveAt changes the list. It decides whether this removal
                    // empties the list.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Reads the element at the current index and casts it back from object to
                        // the helper type.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test skips helpers of other events. Equals then compares the
                        // stored delegate with the handler by target and method.
                        if (((null != sinkHelper.m_OnEnableAlternateRowColorsOptionChangedDelegate) 
                                    && sinkHelper.m_OnEnableAlternateRowColorsOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects only this advise, identified by the cookie stored on the
                            // helper.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Keeps the connection point whenever count was above 1, no matter
                            // which events the remaining helpers belong to.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when count was 1. The connection point is released, and
                            // the fields are set to null right after.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to RowColorStandardOptionChanged through a new sink helper advised on the
        /// shared connection point.
        /// </summary>
        public void add_OnRowColorStandardOptionChanged(IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // The flag becomes true only once the lock is held, and the finally block depends on
            // it.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // A null connection point means no helper exists, so Init must build both the
                // connection point and the list before Advise.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // From this call on, the source can call into the helper, and the cookie links the
                // helper to this advise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the RowColorStandard field is set on the new helper, leaving its other
                // delegate fields null.
                sinkHelper.m_OnRowColorStandardOptionChangedDelegate = handler;
                // The helper joins the same list as the helpers of all other events.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first RowColorStandardOptionChanged helper equal to handler, with the same
        /// last-helper release as the other remove methods.
        /// </summary>
        public void remove_OnRowColorStandardOptionChanged(IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The size before the removal. A value of 1 means the list becomes empty once
                    // the match is removed.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Casts the ArrayList element back to the helper type that the add methods
                        // stored.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper with a non-null RowColorStandard field equal to the
                        // handler matches. Only that one is removed on this call.
                        if (((null != sinkHelper.m_OnRowColorStandardOptionChangedDelegate) 
                                    && sinkHelper.m_OnRowColorStandardOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises the matched helper's cookie and leaves the other advises
                            // in place.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with a RowColorStandard helper and a RowColorAlternate
                            // helper in the list, count is 2, so the method stops here and the
                            // connection point stays.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Runs only for the last helper. The wrapper is released, and the
                            // nulling below makes the next add call Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to RowColorAlternateOptionChanged through a new sink helper and cookie.
        /// </summary>
        public void add_OnRowColorAlternateOptionChanged(IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Locks on the provider instance for the whole add, including the Init and Advise
            // calls.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Init finds the connection point again if a previous remove released it.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // The helper receives its own cookie from this advise, separate from the cookie of
                // any other helper.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets the RowColorAlternate field alone. A helper carries only the handler it was
                // created for.
                sinkHelper.m_OnRowColorAlternateOptionChangedDelegate = handler;
                // Adds the helper only after Advise succeeded, so no unadvised helper is ever in
                // the list.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first RowColorAlternateOptionChanged helper equal to handler. Remaining helpers of
        /// any event keep the connection point alive.
        /// </summary>
        public void remove_OnRowColorAlternateOptionChanged(IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The size before removal is used for the last-helper test rather than for the
                    // loop, which exits at the first match.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // ArrayList holds object, so the helper type is restored by a cast.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The helper matches when its RowColorAlternate field is set and equals
                        // the handler. Fields of other events stay null on this helper and are not
                        // consulted.
                        if (((null != sinkHelper.m_OnRowColorAlternateOptionChangedDelegate) 
                                    && sinkHelper.m_OnRowColorAlternateOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Removes only this advise from the shared connection point.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With count above 1, at least one helper is still advised, so the
                            // connection point stays in use.
                            if ((count > 1))
                            {
                                break;
                            }
                            // The list had exactly one helper. Its removal leaves nothing advised,
                            // so the wrapper is released and both fields are cleared below.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to EnableDoubleBufferingOptionChanged through a new sink helper advised
        /// on the shared connection point.
        /// </summary>
        public void add_OnEnableDoubleBufferingOptionChanged(IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Monitor.Enter on the provider, with the ref flag recording success for the finally
            // block.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Init runs here when there is no connection point. Otherwise the existing one is
                // reused for this helper.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Advise connects the new helper and returns the cookie that the matching remove
                // will pass to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets only the EnableDoubleBuffering delegate field of the new helper.
                sinkHelper.m_OnEnableDoubleBufferingOptionChangedDelegate = handler;
                // Adds the helper at the end of the list, after all helpers added earlier.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first EnableDoubleBufferingOptionChanged helper equal to handler, and releases the
        /// connection point if it was the last helper.
        /// </summary>
        public void remove_OnEnableDoubleBufferingOptionChanged(IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counts every helper in the list, of any event, before any removal.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // The element is cast back to the helper type because ArrayList is
                        // untyped.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matching uses delegate equality on the EnableDoubleBuffering field.
                        // Helpers of other events leave it null and fail the first test.
                        if (((null != sinkHelper.m_OnEnableDoubleBufferingOptionChangedDelegate) 
                                    && sinkHelper.m_OnEnableDoubleBufferingOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects the matched helper by its cookie. The remaining helpers
                            // stay advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with count 4, three helpers remain, so the method ends
                            // here without releasing anything.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached with a single-helper list only. The connection point's
                            // wrapper is released before the field is cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to VariableCheckHandlingOptionChanged, calling Init first when nothing is
        /// subscribed.
        /// </summary>
        public void add_OnVariableCheckHandlingOptionChanged(IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Takes the provider lock and records it in the flag, so an exception before the lock
            // is taken skips Monitor.Exit.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Testing the connection point also covers the list, because Init sets the two
                // together.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Each call advises once and gets a new cookie, so the same handler added twice
                // ends up with two advises.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the VariableCheckHandling field receives the handler.
                sinkHelper.m_OnVariableCheckHandlingOptionChangedDelegate = handler;
                // Adds the helper once Advise has returned its cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first VariableCheckHandlingOptionChanged helper equal to handler. It does nothing
        /// when the list is null or no helper matches.
        /// </summary>
        public void remove_OnVariableCheckHandlingOptionChanged(IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken before the loop and never updated, because the loop stops at the first
                    // removal.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Casts the element at the current index from object back to the helper
                        // type.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test skips helpers of other events. Delegate Equals then treats
                        // two delegates for the same method on the same object as equal.
                        if (((null != sinkHelper.m_OnVariableCheckHandlingOptionChangedDelegate) 
                                    && sinkHelper.m_OnVariableCheckHandlingOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The matched helper has already left the list when Unadvise is called
                            // with its cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // More than one helper before the removal means the connection point
                            // is still needed for the others.
                            if ((count > 1))
                            {
                                break;
                            }
                            // The list held only this helper, so the connection point is released.
                            // The next add calls Init and advises on a newly looked-up one.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to BlockGroupSortOrderOptionChanged through a new sink helper and cookie.
        /// </summary>
        public void add_OnBlockGroupSortOrderOptionChanged(IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // The flag passed by ref is true only if the lock was acquired, which the finally
            // block checks.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // If a previous remove released everything, Init recreates the connection point
                // and the list before the new helper is advised.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // The connection point calls into this helper from now on. The cookie is needed to
                // end that later.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets the BlockGroupSortOrder field and no other delegate field on the helper.
                sinkHelper.m_OnBlockGroupSortOrderOptionChangedDelegate = handler;
                // Places the helper at the end of the list shared by all events.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first BlockGroupSortOrderOptionChanged helper equal to handler, with the same
        /// last-helper release rule.
        /// </summary>
        public void remove_OnBlockGroupSortOrderOptionChanged(IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The pre-removal size. A value of 1 marks the matched helper as the last one.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // The cast restores the helper type from the untyped list element.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper whose BlockGroupSortOrder field is non-null and equal
                        // to the handler is removed.
                        if (((null != sinkHelper.m_OnBlockGroupSortOrderOptionChangedDelegate) 
                                    && sinkHelper.m_OnBlockGroupSortOrderOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects the matched helper, using the cookie it received from
                            // Advise.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, two BlockGroupSortOrder helpers give count 2; removing
                            // one leaves the other advised, and the connection point stays.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when the list had one element. Release the wrapper,
                            // then clear both fields.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to VariableHighlightingOptionChanged through a new sink helper advised on
        /// the shared connection point.
        /// </summary>
        public void add_OnVariableHighlightingOptionChanged(IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Entered on the provider itself, so concurrent adds and removes on this provider wait
            // for each other.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // When the connection point is null, Init looks it up on the weakly held source
                // and creates an empty list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Advise registers this helper with the source and returns the cookie for this
                // registration.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the VariableHighlighting field is filled on this helper.
                sinkHelper.m_OnVariableHighlightingOptionChangedDelegate = handler;
                // Appended in add order, so a later remove of an equal handler finds the earliest
                // one first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first VariableHighlightingOptionChanged helper equal to handler. A handler added
        /// twice needs two calls.
        /// </summary>
        public void remove_OnVariableHighlightingOptionChanged(IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The list size before removal, kept for the test that decides whether to
                    // release the connection point.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Casts the list element back to the helper type stored by the add
                        // methods.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The helper matches when its VariableHighlighting field is set and equals
                        // the handler by delegate equality.
                        if (((null != sinkHelper.m_OnVariableHighlightingOptionChangedDelegate) 
                                    && sinkHelper.m_OnVariableHighlightingOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises by the stored cookie, so only this helper's advise ends.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count above 1 means other helpers remain, so nothing more happens
                            // beyond this one removal.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Runs only when this was the single helper. The connection point
                            // wrapper is released, and the cleared fields make the next add call
                            // Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to BlockGroupHighlightingOptionChanged through a new sink helper and
        /// cookie.
        /// </summary>
        public void add_OnBlockGroupHighlightingOptionChanged(IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Locks the provider before touching either field, because Init and Advise both change
            // shared state.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // The connection point is null exactly when there is no list either, which is the
                // state Init handles.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Each Advise gives this helper its own cookie, even when an equal handler is
                // already advised.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the BlockGroupHighlighting field is set, which is what its remove method
                // matches on.
                sinkHelper.m_OnBlockGroupHighlightingOptionChangedDelegate = handler;
                // The helper is listed only after a successful Advise.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first BlockGroupHighlightingOptionChanged helper equal to handler, and releases
        /// the connection point when no helper of any event remains.
        /// </summary>
        public void remove_OnBlockGroupHighlightingOptionChanged(IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Captures the size before RemoveAt, for the last-helper test below.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // ArrayList elements come back as object and are cast to the helper type.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only a helper with a non-null BlockGroupHighlighting field equal to the
                        // handler matches. The first such helper in add order is taken.
                        if (((null != sinkHelper.m_OnBlockGroupHighlightingOptionChangedDelegate) 
                                    && sinkHelper.m_OnBlockGroupHighlightingOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Removes this helper's advise from the connection point by its
                            // cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with a TextColor helper and this one in the list, count
                            // is 2, so only this helper is removed and the TextColor helper stays
                            // advised.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached when the list had only this helper. The wrapper is released,
                            // and clearing both fields returns the provider to its state before
                            // the first add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to EnableCheckBoxesOptionChanged, calling Init first when nothing is
        /// subscribed.
        /// </summary>
        public void add_OnEnableCheckBoxesOptionChanged(IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // The flag records whether the provider lock was taken, so finally does not exit a
            // lock it does not hold.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // A null connection point means Init must run before any Advise can be made.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Connects the new helper and stores the returned cookie in the local.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets the EnableCheckBoxes field only. The helper's other delegate fields stay
                // null.
                sinkHelper.m_OnEnableCheckBoxesOptionChangedDelegate = handler;
                // Adds the helper to the single list used by all events.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first EnableCheckBoxesOptionChanged helper equal to handler, with the same release
        /// rule as the other remove methods.
        /// </summary>
        public void remove_OnEnableCheckBoxesOptionChanged(IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The size before removal, used only to detect that the list held a single
                    // helper.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Casts the element back to the helper type from the untyped list.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test and delegate Equals select the first EnableCheckBoxes
                        // helper holding an equal handler.
                        if (((null != sinkHelper.m_OnEnableCheckBoxesOptionChangedDelegate) 
                                    && sinkHelper.m_OnEnableCheckBoxesOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the matched helper's advise on the connection point by its
                            // cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count above 1 leaves the connection point in place for the helpers
                            // still in the list.
                            if ((count > 1))
                            {
                                break;
                            }
                            // With the last helper gone, the connection point is released and both
                            // fields are cleared, so a later add starts again with Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to TextColorOptionChanged through a new sink helper advised on the shared
        /// connection point.
        /// </summary>
        public void add_OnTextColorOptionChanged(IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Every add and remove locks on the same provider object, so they never run at the
            // same time on one provider.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Init runs when there is no connection point. It looks up the point for the
                // events interface on the source.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // The cookie from this advise belongs to this helper alone and is what the remove
                // method passes to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the TextColor field receives the handler.
                sinkHelper.m_OnTextColorOptionChangedDelegate = handler;
                // Appends the helper after a successful Advise.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first TextColorOptionChanged helper equal to handler. Helpers of other events are
        /// left in place.
        /// </summary>
        public void remove_OnTextColorOptionChanged(IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Reads the size before the list is changed. The release test depends on it.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // The element is cast back to the helper type stored by the add methods.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A helper matches when its TextColor field is non-null and equal to the
                        // handler. Equals compares by target and method.
                        if (((null != sinkHelper.m_OnTextColorOptionChangedDelegate) 
                                    && sinkHelper.m_OnTextColorOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises the matched helper's cookie. The advises of the other
                            // helpers remain.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with count 3 the method stops here, and two helpers
                            // stay advised on the same connection point.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Only a single-helper list reaches this point. The wrapper is
                            // released before both fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FilterTextColorOptionChanged through a new sink helper and cookie.
        /// </summary>
        public void add_OnFilterTextColorOptionChanged(IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Monitor.Enter records its success in the flag, which the finally block uses to
            // decide whether to exit the lock.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // When no connection point exists, Init recreates it together with an empty list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // The source will call into this helper from now on. The cookie identifies the
                // advise so that it can be ended later.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets only the FilterTextColor delegate field on the helper.
                sinkHelper.m_OnFilterTextColorOptionChangedDelegate = handler;
                // Adds the helper to the end of the list after Advise succeeds.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first FilterTextColorOptionChanged helper equal to handler, and releases the
        /// connection point if it was the last helper.
        /// </summary>
        public void remove_OnFilterTextColorOptionChanged(IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count before removal. A count of 1 makes this removal the last one.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Casts the untyped element back to the helper type.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper with a non-null FilterTextColor field equal to the
                        // handler is the match. Later equal helpers stay.
                        if (((null != sinkHelper.m_OnFilterTextColorOptionChangedDelegate) 
                                    && sinkHelper.m_OnFilterTextColorOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects the matched helper by cookie after it has left the list.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count above 1 means other helpers are still advised, so the method
                            // ends without a release.
                            if ((count > 1))
                            {
                                break;
                            }
                            // The list held only this helper. The connection point is released and
                            // the fields are cleared, so the next add calls Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to MultiSelectionOptionChanged through a new sink helper advised on the
        /// shared connection point.
        /// </summary>
        public void add_OnMultiSelectionOptionChanged(IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Locks on the provider instance, the same object every add and remove locks on.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Runs Init when the connection point is null, which happens before the first add
                // and after the last remove.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Advises the new helper and receives a cookie unique to this advise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stores the handler in the MultiSelection field alone.
                sinkHelper.m_OnMultiSelectionOptionChangedDelegate = handler;
                // Adds the helper to the shared list in add order.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first MultiSelectionOptionChanged helper equal to handler. It does nothing when
        /// the list is null or no helper matches.
        /// </summary>
        public void remove_OnMultiSelectionOptionChanged(IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The size before removal. It tells whether this removal leaves the list
                    // empty.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // The list element is cast back from object to the helper type.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The helper matches when its MultiSelection field is set and equals the
                        // handler. Helpers of other events have the field null.
                        if (((null != sinkHelper.m_OnMultiSelectionOptionChangedDelegate) 
                                    && sinkHelper.m_OnMultiSelectionOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises only the matched helper, using its stored cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, one MultiSelection helper and one CaseSensitiveSearch
                            // helper give count 2, so the connection point stays for the remaining
                            // helper.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when this was the last helper. The wrapper is released
                            // and both fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to EnableConnectionStateColumnOptionChanged, calling Init first when
        /// nothing is subscribed.
        /// </summary>
        public void add_OnEnableConnectionStateColumnOptionChanged(IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // The provider lock covers Init, Advise and the list update, so no other add or remove
            // sees them half done.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // A null connection point makes Init run first, so the Advise below has a
                // connection point to use.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Advise gives this helper its own connection and cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the EnableConnectionStateColumn field is set on the new helper.
                sinkHelper.m_OnEnableConnectionStateColumnOptionChangedDelegate = handler;
                // Adds the helper to the list after a successful Advise.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first EnableConnectionStateColumnOptionChanged helper equal to handler, with the
        /// same last-helper release rule.
        /// </summary>
        public void remove_OnEnableConnectionStateColumnOptionChanged(IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The size before any removal, used for the last-helper test after a match.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Casts the list element back to the helper type.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Selects the first helper whose EnableConnectionStateColumn field is
                        // non-null and equal to the handler by delegate equality.
                        if (((null != sinkHelper.m_OnEnableConnectionStateColumnOptionChangedDelegate) 
                                    && sinkHelper.m_OnEnableConnectionStateColumnOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises by the matched helper's cookie, leaving the other helpers
                            // advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count above 1 means at least one helper remains, so the shared
                            // connection point is kept.
                            if ((count > 1))
                            {
                                break;
                            }
                            // With the only helper removed, the connection point is released and
                            // both fields are cleared, so the next add starts fresh with Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CaseSensitiveSearchOptionChanged through a new sink helper and cookie.
        /// </summary>
        public void add_OnCaseSensitiveSearchOptionChanged(IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler handler)
        {
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper;
            int cookie = 0;
            bool lockTaken = false;
            // Takes the provider lock, and the flag tells finally whether to release it.
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                // Init runs only when the connection point is null, and then also creates a new,
                // empty list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new IDsVSCOptionChangedEvents_SinkHelper();
                // Registers the helper with the source through Advise and keeps the returned
                // cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets the CaseSensitiveSearch field and leaves the helper's other delegate fields
                // null.
                sinkHelper.m_OnCaseSensitiveSearchOptionChangedDelegate = handler;
                // Appends the helper to the list shared by all events.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Drops the first CaseSensitiveSearchOptionChanged helper equal to handler, and releases the
        /// connection point when no helper of any event remains.
        /// </summary>
        public void remove_OnCaseSensitiveSearchOptionChanged(IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler handler)
        {
            int count = 0;
            IDsVSCOptionChangedEvents_SinkHelper sinkHelper = null;
            int index = 0;
            bool lockTaken = false;
            System.Threading.Monitor.Enter(this, ref lockTaken);

            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count before removal. Only a value of 1 leads to the release below.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1))
                    {
                        // Casts the untyped list element back to the helper type.
                        sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper whose CaseSensitiveSearch field is set and equals the
                        // handler matches. A helper added for another event fails the null test.
                        if (((null != sinkHelper.m_OnCaseSensitiveSearchOptionChangedDelegate) 
                                    && sinkHelper.m_OnCaseSensitiveSearchOptionChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises this helper's advise by its cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with 2 helpers in the list, count is 2 and the method
                            // ends here, keeping the connection point for the other helper.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when the list had one helper. The connection point is
                            // released before both fields are set to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The source must implement IConnectionPointContainer; otherwise the cast throws
        /// InvalidCastException here, at construction, rather than at the first add. No connection
        /// is made until a handler is added.
        /// </summary>
        public IDsVSCOptionChangedEvents_EventProvider(object source)
        {
            // The cast result refers to the same object as source. A null source passes the cast
            // and is stored, and then the first add fails in Init. Because trackResurrection is
            // false, Target reads null once the source has been collected.
            this.m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(source)), false);
        }

        public void Dispose()
        {
            // Dispose passes the cleanup of the advises and fields to UnadviseAll and does not
            // itself take the provider lock.
            this.UnadviseAll();
            // Tells the runtime not to run finalization for this instance after the explicit
            // cleanup above.
            GC.SuppressFinalize(this);
        }
    }
}
