/*
 * Receives option-change notifications through the IDsVSCOptionChangedEvents interface and
 * forwards each one to a delegate stored in a matching public field. Code that holds the sink
 * assigns or combines a delegate in the field for the notification it wants. The interface method
 * for that notification then invokes the delegate with the old value first and the new value
 * second, unchanged. A field left null turns its notification into a no-op, so subscribers fill
 * only the fields they care about. The public fields are the only state shared between the code
 * that wires handlers and the code that calls the interface methods.
 */
namespace torneTec.Common.xDeskControlsOptions
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through the event interface it implements. FHidden marks the type as hidden
    /// in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDsVSCOptionChangedEvents_SinkHelper : IDsVSCOptionChangedEvents
    {
        /// <summary>
        /// Each notification has its own public delegate field, read by exactly one interface
        /// method below. These are plain delegate fields, not events, so assigning with = replaces
        /// every handler already there. Using += combines handlers, so one notification reaches
        /// several handlers in the order they were added.
        /// </summary>
        public IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler m_OnShowChoiceListOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler m_OnUseDisplayIdentifierOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler m_OnHierarchyViewModeOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler m_OnDisplayAllVariablesInRootOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler m_OnDisplayAllVariablesInBlockGroupOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler m_OnEnableAlternateRowColorsOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler m_OnRowColorStandardOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler m_OnRowColorAlternateOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler m_OnEnableDoubleBufferingOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler m_OnVariableCheckHandlingOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler m_OnBlockGroupSortOrderOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler m_OnVariableHighlightingOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler m_OnBlockGroupHighlightingOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler m_OnEnableCheckBoxesOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler m_OnTextColorOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler m_OnFilterTextColorOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler m_OnMultiSelectionOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler m_OnEnableConnectionStateColumnOptionChangedDelegate;
        public IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler m_OnCaseSensitiveSearchOptionChangedDelegate;
        /// <summary>
        /// This integer is kept alongside the handler fields. The constructor sets it to zero and
        /// no method in this class changes it, so any other value comes from code that holds the
        /// object.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a sink. A new
        /// sink has no handlers, so every notification that arrives before a delegate is assigned
        /// is dropped silently.
        /// </summary>
        internal IDsVSCOptionChangedEvents_SinkHelper()
        {
            // These assignments match the default values the runtime already gives fields. They
            // spell out the all-empty starting state rather than change it.
            this.m_dwCookie = 0;
            this.m_OnShowChoiceListOptionChangedDelegate = null;
            this.m_OnUseDisplayIdentifierOptionChangedDelegate = null;
            this.m_OnHierarchyViewModeOptionChangedDelegate = null;
            this.m_OnDisplayAllVariablesInRootOptionChangedDelegate = null;
            this.m_OnDisplayAllVariablesInBlockGroupOptionChangedDelegate = null;
            this.m_OnEnableAlternateRowColorsOptionChangedDelegate = null;
            this.m_OnRowColorStandardOptionChangedDelegate = null;
            this.m_OnRowColorAlternateOptionChangedDelegate = null;
            this.m_OnEnableDoubleBufferingOptionChangedDelegate = null;
            this.m_OnVariableCheckHandlingOptionChangedDelegate = null;
            this.m_OnBlockGroupSortOrderOptionChangedDelegate = null;
            this.m_OnVariableHighlightingOptionChangedDelegate = null;
            this.m_OnBlockGroupHighlightingOptionChangedDelegate = null;
            this.m_OnEnableCheckBoxesOptionChangedDelegate = null;
            this.m_OnTextColorOptionChangedDelegate = null;
            this.m_OnFilterTextColorOptionChangedDelegate = null;
            this.m_OnMultiSelectionOptionChangedDelegate = null;
            this.m_OnEnableConnectionStateColumnOptionChangedDelegate = null;
            this.m_OnCaseSensitiveSearchOptionChangedDelegate = null;
        }

        /// <summary>
        /// Every handler method has this shape: it checks its own field and, if that field is
        /// non-null, calls the delegate with both arguments in the order received. Nothing is
        /// returned or reported back to the caller.
        /// </summary>
        public void OnShowChoiceListOptionChanged(bool bOldValue, bool bNewValue)
        {
            // The null check is what lets notifications with no subscriber pass harmlessly, since
            // invoking a null delegate would throw NullReferenceException to the caller. Example:
            // with no handler set, a call with (false, true) does nothing.
            if (this.m_OnShowChoiceListOptionChangedDelegate != null)
            {
                // An exception thrown by a handler is not caught here and propagates out of this
                // method to whoever raised the notification. With a multicast delegate, handlers
                // after the one that threw are not run.
                this.m_OnShowChoiceListOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        public void OnUseDisplayIdentifierOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnUseDisplayIdentifierOptionChangedDelegate != null)
            {
                this.m_OnUseDisplayIdentifierOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        public void OnHierarchyViewModeOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnHierarchyViewModeOptionChangedDelegate != null)
            {
                this.m_OnHierarchyViewModeOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        public void OnDisplayAllVariablesInRootOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnDisplayAllVariablesInRootOptionChangedDelegate != null)
            {
                this.m_OnDisplayAllVariablesInRootOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        public void OnDisplayAllVariablesInBlockGroupOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnDisplayAllVariablesInBlockGroupOptionChangedDelegate != null)
            {
                this.m_OnDisplayAllVariablesInBlockGroupOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        public void OnEnableAlternateRowColorsOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnEnableAlternateRowColorsOptionChangedDelegate != null)
            {
                this.m_OnEnableAlternateRowColorsOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        /// <summary>
        /// Unlike the bool notifications above, this pair is uint. Both values go to the delegate
        /// unchanged, with no conversion or range check, so the handler sees exactly the bits the
        /// caller supplied.
        /// </summary>
        public void OnRowColorStandardOptionChanged(uint dwOldValue, uint dwNewValue)
        {
            if (this.m_OnRowColorStandardOptionChangedDelegate != null)
            {
                this.m_OnRowColorStandardOptionChangedDelegate(dwOldValue, dwNewValue);
                return;
            }
        }

        public void OnRowColorAlternateOptionChanged(uint dwOldValue, uint dwNewValue)
        {
            if (this.m_OnRowColorAlternateOptionChangedDelegate != null)
            {
                this.m_OnRowColorAlternateOptionChangedDelegate(dwOldValue, dwNewValue);
                return;
            }
        }

        public void OnEnableDoubleBufferingOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnEnableDoubleBufferingOptionChangedDelegate != null)
            {
                this.m_OnEnableDoubleBufferingOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        /// <summary>
        /// Enum arguments are forwarded without validation, so a value outside the declared members
        /// of DSxDeskCheckBehaviour reaches the handler as it is. Handlers that switch on it need a
        /// default branch.
        /// </summary>
        public void OnVariableCheckHandlingOptionChanged(DSxDeskCheckBehaviour oldValue, DSxDeskCheckBehaviour newValue)
        {
            if (this.m_OnVariableCheckHandlingOptionChangedDelegate != null)
            {
                this.m_OnVariableCheckHandlingOptionChangedDelegate(oldValue, newValue);
                return;
            }
        }

        /// <summary>
        /// Nothing here checks that oldValue differs from newValue. If the caller sends equal
        /// values, the handler receives them as they are.
        /// </summary>
        public void OnBlockGroupSortOrderOptionChanged(DSxDeskBlockGroupSortOrder oldValue, DSxDeskBlockGroupSortOrder newValue)
        {
            if (this.m_OnBlockGroupSortOrderOptionChangedDelegate != null)
            {
                this.m_OnBlockGroupSortOrderOptionChangedDelegate(oldValue, newValue);
                return;
            }
        }

        /// <summary>
        /// A signed int pair, negative values included, is passed straight through. The handler
        /// decides what any particular number means.
        /// </summary>
        public void OnVariableHighlightingOptionChanged(int lOldValue, int lNewValue)
        {
            if (this.m_OnVariableHighlightingOptionChangedDelegate != null)
            {
                this.m_OnVariableHighlightingOptionChangedDelegate(lOldValue, lNewValue);
                return;
            }
        }

        public void OnBlockGroupHighlightingOptionChanged(int lOldValue, int lNewValue)
        {
            if (this.m_OnBlockGroupHighlightingOptionChangedDelegate != null)
            {
                this.m_OnBlockGroupHighlightingOptionChangedDelegate(lOldValue, lNewValue);
                return;
            }
        }

        public void OnEnableCheckBoxesOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnEnableCheckBoxesOptionChangedDelegate != null)
            {
                this.m_OnEnableCheckBoxesOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        /// <summary>
        /// This works like the other uint notifications: the values are not interpreted, masked or
        /// compared before they are handed on.
        /// </summary>
        public void OnTextColorOptionChanged(uint dwOldValue, uint dwNewValue)
        {
            if (this.m_OnTextColorOptionChangedDelegate != null)
            {
                this.m_OnTextColorOptionChangedDelegate(dwOldValue, dwNewValue);
                return;
            }
        }

        public void OnFilterTextColorOptionChanged(uint dwOldValue, uint dwNewValue)
        {
            if (this.m_OnFilterTextColorOptionChangedDelegate != null)
            {
                this.m_OnFilterTextColorOptionChangedDelegate(dwOldValue, dwNewValue);
                return;
            }
        }

        public void OnMultiSelectionOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnMultiSelectionOptionChangedDelegate != null)
            {
                this.m_OnMultiSelectionOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        public void OnEnableConnectionStateColumnOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnEnableConnectionStateColumnOptionChangedDelegate != null)
            {
                this.m_OnEnableConnectionStateColumnOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }

        /// <summary>
        /// This is the last notification in the set. Adding one to the interface needs a matching
        /// public field, a null assignment in the constructor to keep the starting state
        /// consistent, and a forwarding method of this same shape.
        /// </summary>
        public void OnCaseSensitiveSearchOptionChanged(bool bOldValue, bool bNewValue)
        {
            if (this.m_OnCaseSensitiveSearchOptionChangedDelegate != null)
            {
                this.m_OnCaseSensitiveSearchOptionChangedDelegate(bOldValue, bNewValue);
                return;
            }
        }
    }
}
