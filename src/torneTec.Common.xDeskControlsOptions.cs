#pragma warning disable 1591

namespace torneTec.Common.xDeskControlsOptions {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    #region Enums

    /// <summary>
    /// Specifies block group sort order modes.
    /// </summary>
    [GuidAttribute("D0A002B3-3517-4536-AFDF-2BCFBBA92D78")]
    public enum DSxDeskBlockGroupSortOrder {

        /// <summary>
        /// No sorting of block groups in the hierarchy view.
        /// </summary>
        dsxbgsoxNone = 0,

        /// <summary>
        /// Sorting of block groups by name in ascending order.
        /// </summary>
        dsxbgsoxSortByNameAscending = 1,

        /// <summary>
        /// Sorting of block groups by name in descending order.
        /// </summary>
        dsxbgsoxSortByNameDescending = 2,

        /// <summary>
        /// Sorting of subsystems by name in ascending order followed by other block groups sorted by name in ascending order.
        /// </summary>
        dsxbgsoxSortBySubSystemsFirstAndNameAscending = 3,

        /// <summary>
        /// Sorting of subsystems by name in descending order followed by other block groups sorted by name in ascending order.
        /// </summary>
        dsxbgsoxSortBySubSystemsFirstAndNameDescending = 4
    }

    /// <summary>
    /// Specifies check behaviours.
    /// </summary>
    [GuidAttribute("08992B93-CC18-4C9C-8BD7-8E212B7F54D9")]
    public enum DSxDeskCheckBehaviour {

        /// <summary>
        /// No check behaviour.
        /// </summary>
        dsxcbNone = 0,

        /// <summary>
        /// Select next item and continue checking.
        /// </summary>
        dsxcbSelectNextItem = 1,

        /// <summary>
        /// Delete search buffer and continue checking.
        /// </summary>
        dsxcbDeleteSearchBuffer = 2
    }

    /// <summary>
    /// The values are powers of two, so they can be combined with bitwise OR. For example, added
    /// variables together with modified variables is 1 | 4 = 5. This is why the highlighting change
    /// events pass int values (lOldValue, lNewValue) rather than this enum type. Zero means no
    /// highlighting, and OR-ing it into any combination leaves that combination unchanged. The type
    /// has no [Flags] attribute, so ToString on a combined value such as 5 returns the number, not
    /// the member names. Any new member needs the next unused bit (16) so it does not overlap the
    /// existing ones.
    /// </summary>
    [GuidAttribute("B8C51794-A88D-45AF-A7A4-B333652917EC")]
    public enum DSxDeskHighlighting {

        /// <summary>
        /// No highlighting.
        /// </summary>
        dsxvhxNone = 0,

        /// <summary>
        /// Highlighting for added variables.
        /// </summary>
        dsxvhxAddedVariables = 1,

        /// <summary>
        /// Highlighting for added block groups.
        /// </summary>
        dsxvhxAddedBlockGroups = 2,

        /// <summary>
        /// Highlighting for modified variables.
        /// </summary>
        dsxvhxModifiedVariables = 4,

        /// <summary>
        /// Highlighting for modified block groups.
        /// </summary>
        dsxvhxModifiedBlockGroups = 8
    }

    #endregion Enums

    #region Delegates

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler([In] int lOldValue, int lNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler([In] [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskBlockGroupSortOrder")] DSxDeskBlockGroupSortOrder oldValue, [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskBlockGroupSortOrder")] DSxDeskBlockGroupSortOrder newValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler([In] uint dwOldValue, uint dwNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler([In] uint dwOldValue, uint dwNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler([In] uint dwOldValue, uint dwNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler([In] uint dwOldValue, uint dwNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler([In] bool bOldValue, [In] bool bNewValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler([In] [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskCheckBehaviour")] DSxDeskCheckBehaviour oldValue, [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskCheckBehaviour")] DSxDeskCheckBehaviour newValue);

    /// <summary>
    /// Event interface change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler([In] int lOldValue, int lNewValue);

    #endregion

    #region Interfaces

    /// <summary>
    /// DSVSCOptionsXDesk event interface.
    /// </summary>
    [ComImport]
    [Guid("59E2E3D2-A75D-4004-AFCD-A7F0162B0F6B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDsVSCOptionChangedEvents {

        /// <summary>
        /// Event callback method for show choice list option changes.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnShowChoiceListOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for use display identifier option changes.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnUseDisplayIdentifierOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for hierarchy view mode option changes.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnHierarchyViewModeOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for display all variables in root folder option changes.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDisplayAllVariablesInRootOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for display all variables in block group folder option changes.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDisplayAllVariablesInBlockGroupOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for enable alternate row colors option changes.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEnableAlternateRowColorsOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for row color standard option changes.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRowColorStandardOptionChanged([In] uint dwOldValue, uint dwNewValue);

        /// <summary>
        /// Event callback method for row color alternate option changes.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRowColorAlternateOptionChanged([In] uint dwOldValue, uint dwNewValue);

        /// <summary>
        /// Event callback method for enable double buffering option changes.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEnableDoubleBufferingOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for variable check handling option changes.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnVariableCheckHandlingOptionChanged([In] [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskCheckBehaviour")] DSxDeskCheckBehaviour oldValue, [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskCheckBehaviour")] DSxDeskCheckBehaviour newValue);

        /// <summary>
        /// Event callback method for block group sort order option changes.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnBlockGroupSortOrderOptionChanged([In] [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskBlockGroupSortOrder")] DSxDeskBlockGroupSortOrder oldValue, [ComAliasName("torneTec.Common.xDeskControlsOptions.DSxDeskBlockGroupSortOrder")] DSxDeskBlockGroupSortOrder newValue);

        /// <summary>
        /// Event callback method for variable highlighting option changes.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnVariableHighlightingOptionChanged([In] int lOldValue, int lNewValue);

        /// <summary>
        /// Event callback method for block group highlighting option changes.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnBlockGroupHighlightingOptionChanged([In] int lOldValue, int lNewValue);

        /// <summary>
        /// Event callback method for enable check boxes option changes.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEnableCheckBoxesOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for text color option changes.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTextColorOptionChanged([In] uint dwOldValue, uint dwNewValue);

        /// <summary>
        /// Event callback method for filter text color option changes.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnFilterTextColorOptionChanged([In] uint dwOldValue, uint dwNewValue);

        /// <summary>
        /// Event callback method for multi selection option changes.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMultiSelectionOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for enable connection state column option changes.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEnableConnectionStateColumnOptionChanged([In] bool bOldValue, [In] bool bNewValue);

        /// <summary>
        /// Event callback method for case sensitive search option changes.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnCaseSensitiveSearchOptionChanged([In] bool bOldValue, [In] bool bNewValue);
    }

    /// <summary>
    /// Managed events of the IDsVSCOptionChangedEvents source interface, one for each callback.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(IDsVSCOptionChangedEvents), typeof(IDsVSCOptionChangedEvents_EventProvider))]
    public interface IDsVSCOptionChangedEvents_Event {

        /// <summary>
        /// Raised when the ShowChoiceList option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler OnShowChoiceListOptionChanged;

        /// <summary>
        /// Raised when the UseDisplayIdentifier option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler OnUseDisplayIdentifierOptionChanged;

        /// <summary>
        /// Raised when the HierarchyViewMode option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler OnHierarchyViewModeOptionChanged;

        /// <summary>
        /// Raised when the DisplayAllVariablesInRoot option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler OnDisplayAllVariablesInRootOptionChanged;

        /// <summary>
        /// Raised when the DisplayAllVariablesInBlockGroup option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler OnDisplayAllVariablesInBlockGroupOptionChanged;

        /// <summary>
        /// Raised when the EnableAlternateRowColors option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler OnEnableAlternateRowColorsOptionChanged;

        /// <summary>
        /// Raised when the RowColorStandard option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler OnRowColorStandardOptionChanged;

        /// <summary>
        /// Raised when the RowColorAlternate option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler OnRowColorAlternateOptionChanged;

        /// <summary>
        /// Raised when the EnableDoubleBuffering option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler OnEnableDoubleBufferingOptionChanged;

        /// <summary>
        /// Raised when the VariableCheckHandling option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler OnVariableCheckHandlingOptionChanged;

        /// <summary>
        /// Raised when the BlockGroupSortOrder option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler OnBlockGroupSortOrderOptionChanged;

        /// <summary>
        /// Raised when the VariableHighlighting option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler OnVariableHighlightingOptionChanged;

        /// <summary>
        /// Raised when the BlockGroupHighlighting option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler OnBlockGroupHighlightingOptionChanged;

        /// <summary>
        /// Raised when the EnableCheckBoxes option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler OnEnableCheckBoxesOptionChanged;

        /// <summary>
        /// Raised when the TextColor option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler OnTextColorOptionChanged;

        /// <summary>
        /// Raised when the FilterTextColor option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler OnFilterTextColorOptionChanged;

        /// <summary>
        /// Raised when the MultiSelection option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler OnMultiSelectionOptionChanged;

        /// <summary>
        /// Raised when the EnableConnectionStateColumn option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler OnEnableConnectionStateColumnOptionChanged;

        /// <summary>
        /// Raised when the CaseSensitiveSearch option changes.
        /// </summary>
        event IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler OnCaseSensitiveSearchOptionChanged;
    }

    /// <summary>
    /// VSCOptions interface.
    /// </summary>
    [ComImport]
    [Guid("C7EEC8C5-3C8C-4765-B536-A94A893D452C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDsVSCOptions {

        /// <summary>
        /// Serializes object data.
        /// </summary>
        /// <param name="Stream">Stream to write class data to.</param>
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Serialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);

        /// <summary>
        /// Deserializes object data.
        /// </summary>
        /// <param name="Stream">Stream to read class data from.</param>
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Deserialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);
    }

    /// <summary>
    /// VSCOptions coclass interface.
    /// </summary>
    [ComImport]
    [Guid("C7EEC8C5-3C8C-4765-B536-A94A893D452C")]
    [CoClass(typeof(VSCOptionsClass))]
    public interface VSCOptions : IDsVSCOptions, IDsVSCOptionChangedEvents_Event {
    }

    /// <summary>
    /// VSCOptionsOverride interface.
    /// </summary>
    [ComImport]
    [Guid("690DC065-F08E-4B5A-8CE7-E14D1D112F97")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDsVSCOptionsOverride : IDsVSCOptions {

        /// <summary>
        /// Serializes object data.
        /// </summary>
        /// <param name="Stream">Stream to write class data to.</param>
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Serialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);

        /// <summary>
        /// Deserializes object data.
        /// </summary>
        /// <param name="Stream">Stream to read class data from.</param>
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Deserialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);
    }

    /// <summary>
    /// VSCOptionsOverride coclass interface.
    /// </summary>
    [ComImport]
    [Guid("690DC065-F08E-4B5A-8CE7-E14D1D112F97")]
    [CoClass(typeof(VSCOptionsOverrideClass))]
    public interface VSCOptionsOverride : IDsVSCOptionsOverride, IDsVSCOptionChangedEvents_Event {
    }

    #endregion Interfaces

    #region Co-Classes
    /// <summary>
    /// VSCOptionsClass coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("65A96306-C763-4FBD-849C-EAE859193345")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("torneTec.Common.xDeskControlsOptions.IDsVSCOptionChangedEvents\0\0")]
    [ComImport]
    public class VSCOptionsClass : IDsVSCOptions, VSCOptions, IDsVSCOptionChangedEvents_Event {

        /// <summary>
        /// This method has no managed body. Because it is extern with InternalCall and Runtime on a
        /// ComImport class, the runtime routes the call to the underlying COM object. Its DispId
        /// must stay equal to the one declared for Serialize on IDsVSCOptions, so that late-bound
        /// IDispatch calls and calls through the interface reach the same member. The stream is
        /// passed as a COM interface pointer, as the MarshalAs attribute requires. The method stays
        /// virtual extern because imported coclass members are declared that way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743846)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);

        /// <summary>
        /// The DispId is one higher than Serialize's and must match Deserialize on IDsVSCOptions.
        /// Swapping the two values would make a late-bound call to one method run the other. The
        /// stream is read from here, so it should carry data in the form Serialize writes for this
        /// options type.
        /// </summary>
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);

        public virtual extern event IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler OnShowChoiceListOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler OnUseDisplayIdentifierOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler OnHierarchyViewModeOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler OnDisplayAllVariablesInRootOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler OnDisplayAllVariablesInBlockGroupOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler OnEnableAlternateRowColorsOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler OnRowColorStandardOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler OnRowColorAlternateOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler OnEnableDoubleBufferingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler OnVariableCheckHandlingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler OnBlockGroupSortOrderOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler OnVariableHighlightingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler OnBlockGroupHighlightingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler OnEnableCheckBoxesOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler OnTextColorOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler OnFilterTextColorOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler OnMultiSelectionOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler OnEnableConnectionStateColumnOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler OnCaseSensitiveSearchOptionChanged;
    }

    /// <summary>
    /// VSCOptionsOverrideClass coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("75AF60BB-33E2-49AE-AFF8-3D3AC7C10B4A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("torneTec.Common.xDeskControlsOptions.IDsVSCOptionChangedEvents\0\0")]
    [ComImport]
    public class VSCOptionsOverrideClass : IDsVSCOptionsOverride, VSCOptionsOverride, IDsVSCOptionChangedEvents_Event {

        /// <summary>
        /// IDsVSCOptionsOverride redeclares Serialize with new, reusing the base interface's
        /// DispId. This class member must carry the same value so that calls through either
        /// interface, or through IDispatch, dispatch to one method. The order of the attributes has
        /// no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743846)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);

        /// <summary>
        /// The DispId must match Deserialize on both IDsVSCOptionsOverride and IDsVSCOptions. As
        /// with Serialize, the body is supplied by the COM object through the InternalCall and
        /// Runtime binding, not by managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743847)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] torneTec.Common.Serialization.IDSSerialize Stream);

        public virtual extern event IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler OnShowChoiceListOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnUseDisplayIdentifierOptionChangedEventHandler OnUseDisplayIdentifierOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnHierarchyViewModeOptionChangedEventHandler OnHierarchyViewModeOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInRootOptionChangedEventHandler OnDisplayAllVariablesInRootOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnDisplayAllVariablesInBlockGroupOptionChangedEventHandler OnDisplayAllVariablesInBlockGroupOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableAlternateRowColorsOptionChangedEventHandler OnEnableAlternateRowColorsOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnRowColorStandardOptionChangedEventHandler OnRowColorStandardOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnRowColorAlternateOptionChangedEventHandler OnRowColorAlternateOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableDoubleBufferingOptionChangedEventHandler OnEnableDoubleBufferingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnVariableCheckHandlingOptionChangedEventHandler OnVariableCheckHandlingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnBlockGroupSortOrderOptionChangedEventHandler OnBlockGroupSortOrderOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnVariableHighlightingOptionChangedEventHandler OnVariableHighlightingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnBlockGroupHighlightingOptionChangedEventHandler OnBlockGroupHighlightingOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableCheckBoxesOptionChangedEventHandler OnEnableCheckBoxesOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler OnTextColorOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnFilterTextColorOptionChangedEventHandler OnFilterTextColorOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler OnMultiSelectionOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnEnableConnectionStateColumnOptionChangedEventHandler OnEnableConnectionStateColumnOptionChanged;

        public virtual extern event IDsVSCOptionChangedEvents_OnCaseSensitiveSearchOptionChangedEventHandler OnCaseSensitiveSearchOptionChanged;
    }
    #endregion Co-Classes
}

#pragma warning restore 1591

namespace torneTec.Common.xDeskControlsOptions {
    /// <summary>
    /// Obsolete enum - Use the enum defined in DSxDeskBlockGroupSortOrder instead.
    /// </summary>
    public enum dsxbgsoxDeskBlockGroupSortOrder {

        /// <summary>
        /// No sorting of block groups in the hierarchy view.
        /// </summary>
        dsxbgsoxNone = 0,

        /// <summary>
        /// Sorting of block groups by name in ascending order.
        /// </summary>
        dsxbgsoxSortByNameAscending = 1,

        /// <summary>
        /// Sorting of block groups by name in descending order.
        /// </summary>
        dsxbgsoxSortByNameDescending = 2,

        /// <summary>
        /// Sorting of subsystems by name in ascending order followed by other block groups sorted by name in ascending order.
        /// </summary>
        dsxbgsoxSortBySubSystemsFirstAndNameAscending = 3,

        /// <summary>
        /// Sorting of subsystems by name in descending order followed by other block groups sorted by name in ascending order.
        /// </summary>
        dsxbgsoxSortBySubSystemsFirstAndNameDescending = 4
    }

    /// <summary>
    /// Obsolete enum - Use the enum defined in DSxDeskCheckBehaviour instead.
    /// </summary>
    public enum dsxcbxDeskCheckBehaviour {

        /// <summary>
        /// No check behaviour.
        /// </summary>
        dsxcbNone = 0,

        /// <summary>
        /// Select next item and continue checking.
        /// </summary>
        dsxcbSelectNextItem = 1,

        /// <summary>
        /// Delete search buffer and continue checking.
        /// </summary>
        dsxcbDeleteSearchBuffer = 2
    }

    /// <summary>
    /// Obsolete enum - Use the enum defined in DSxDeskHighlighting instead.
    /// </summary>
    public enum dsxvhxDeskHighlighting {

        /// <summary>
        /// No highlighting.
        /// </summary>
        dsxvhxNone = 0,

        /// <summary>
        /// Highlighting for added variables.
        /// </summary>
        dsxvhxAddedVariables = 1,

        /// <summary>
        /// Highlighting for added block groups.
        /// </summary>
        dsxvhxAddedBlockGroups = 2,

        /// <summary>
        /// Highlighting for modified variables.
        /// </summary>
        dsxvhxModifiedVariables = 4,

        /// <summary>
        /// Highlighting for modified block groups.
        /// </summary>
        dsxvhxModifiedBlockGroups = 8
    }
}
