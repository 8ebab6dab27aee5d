/*
 * Connects each option-changed event of the interface to the provider's own add_ and remove_
 * methods, and ends the connections still held when the provider is finalized. Every event pair
 * here only forwards the delegate, so storing handlers, advising and unadvising happen in those
 * methods and in UnadviseAll. UnadviseAll reads the sink list and the connection point that the
 * add and remove paths fill. It walks the list by cookie and lets the connection point go only
 * after the last sink is off it.
 */
using System;

namespace torneTec.Common.xDeskControlsOptions
{
    internal sealed partial class IDsVSCOptionChangedEvents_EventProvider
    {
        /// <summary>
        /// A provider that is collected without Dispose ends its connections here, so the source
        /// no longer calls the sinks of a provider that is gone.
        /// </summary>
        ~IDsVSCOptionChangedEvents_EventProvider()
        {
            // The finalizer does nothing but this call, and UnadviseAll swallows what it throws;
            // an unhandled exception on the finalizer thread would end the process.
            this.UnadviseAll();
        }

        /// <summary>
        /// Unadvises every listed sink by its cookie and releases the connection point. It runs
        /// under the same lock as add and remove, and as cleanup that may also run from the
        /// finalizer it lets no exception escape.
        /// </summary>
        private void UnadviseAll()
        {
            // Monitor.Enter sets lockTaken only once the lock is really held, so the finally block
            // never exits a lock that this call does not own, even if Enter throws.
            bool lockTaken = false;

            // One try covers the whole body, so an exception from any Unadvise or from the release
            // skips the rest of the body and lands in the empty catch, while the finally still
            // frees the lock.
            try
            {
                // Locks the provider instance itself, so other code locking this object waits
                // until the loop and the release are done.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Without a connection point there is nothing to unadvise or release, and the
                // method only takes and drops the lock.
                if ((this.m_ConnectionPoint != null))
                {
                    // The count is read once, before the loop. With an empty list the loop does
                    // nothing, but the connection point is still released.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        IDsVSCOptionChangedEvents_SinkHelper sinkHelper = ((IDsVSCOptionChangedEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Unadvise finds a sink by the cookie the connection point returned when
                        // that sink was advised, so the helper must keep it unchanged.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The release comes last because every Unadvise above needs the live
                    // connection point. After it the wrapper no longer holds the source's
                    // connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Calling Exit without holding the lock would throw SynchronizationLockException
                // from the finally block, past the empty catch.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// An explicit interface event is reachable only through a reference typed as the event
        /// interface, as the tests use it. Both accessors hand the delegate unchanged to the
        /// matching add_ or remove_ method, and the eighteen pairs below follow the same pattern.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnShowChoiceListOptionChanged
        {
            // A handler given with += reaches add_ as the same delegate instance, so a later -=
            // with that instance can be matched by remove_.
            add { this.add_OnShowChoiceListOptionChanged(value); }
            remove { this.remove_OnShowChoiceListOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnUseDisplayIdentifierOptionChanged
        {
            add { this.add_OnUseDisplayIdentifierOptionChanged(value); }
            remove { this.remove_OnUseDisplayIdentifierOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnHierarchyViewModeOptionChanged
        {
            add { this.add_OnHierarchyViewModeOptionChanged(value); }
            remove { this.remove_OnHierarchyViewModeOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnDisplayAllVariablesInRootOptionChanged
        {
            add { this.add_OnDisplayAllVariablesInRootOptionChanged(value); }
            remove { this.remove_OnDisplayAllVariablesInRootOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnDisplayAllVariablesInBlockGroupOptionChanged
        {
            add { this.add_OnDisplayAllVariablesInBlockGroupOptionChanged(value); }
            remove { this.remove_OnDisplayAllVariablesInBlockGroupOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnEnableAlternateRowColorsOptionChanged
        {
            add { this.add_OnEnableAlternateRowColorsOptionChanged(value); }
            remove { this.remove_OnEnableAlternateRowColorsOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnRowColorStandardOptionChanged
        {
            add { this.add_OnRowColorStandardOptionChanged(value); }
            remove { this.remove_OnRowColorStandardOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnRowColorAlternateOptionChanged
        {
            add { this.add_OnRowColorAlternateOptionChanged(value); }
            remove { this.remove_OnRowColorAlternateOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnEnableDoubleBufferingOptionChanged
        {
            add { this.add_OnEnableDoubleBufferingOptionChanged(value); }
            remove { this.remove_OnEnableDoubleBufferingOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnVariableCheckHandlingOptionChanged
        {
            add { this.add_OnVariableCheckHandlingOptionChanged(value); }
            remove { this.remove_OnVariableCheckHandlingOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnBlockGroupSortOrderOptionChanged
        {
            add { this.add_OnBlockGroupSortOrderOptionChanged(value); }
            remove { this.remove_OnBlockGroupSortOrderOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnVariableHighlightingOptionChanged
        {
            add { this.add_OnVariableHighlightingOptionChanged(value); }
            remove { this.remove_OnVariableHighlightingOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnBlockGroupHighlightingOptionChanged
        {
            add { this.add_OnBlockGroupHighlightingOptionChanged(value); }
            remove { this.remove_OnBlockGroupHighlightingOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnEnableCheckBoxesOptionChanged
        {
            add { this.add_OnEnableCheckBoxesOptionChanged(value); }
            remove { this.remove_OnEnableCheckBoxesOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnTextColorOptionChanged
        {
            add { this.add_OnTextColorOptionChanged(value); }
            remove { this.remove_OnTextColorOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnFilterTextColorOptionChanged
        {
            add { this.add_OnFilterTextColorOptionChanged(value); }
            remove { this.remove_OnFilterTextColorOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnMultiSelectionOptionChanged
        {
            add { this.add_OnMultiSelectionOptionChanged(value); }
            remove { this.remove_OnMultiSelectionOptionChanged(value); }
        }

        event IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnEnableConnectionStateColumnOptionChanged
        {
            add { this.add_OnEnableConnectionStateColumnOptionChanged(value); }
            remove { this.remove_OnEnableConnectionStateColumnOptionChanged(value); }
        }

        /// <summary>
        /// The nineteenth and last pair. An explicitly implemented event must declare both
        /// accessors, so each event of the interface needs a full pair here.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler IDsVSCOptionChangedEvents_Event.OnCaseSensitiveSearchOptionChanged
        {
            add { this.add_OnCaseSensitiveSearchOptionChanged(value); }
            remove { this.remove_OnCaseSensitiveSearchOptionChanged(value); }
        }
    }
}
