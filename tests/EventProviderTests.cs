/*
 * Checks the event provider against VSCOptionsServer from Stubs. Each test builds the provider the
 * way the runtime does for the event interface. It attaches lambdas that write "name old new"
 * lines to a log, drives the server with ChangeOption and compares the log. The Changes table
 * gives each option two values, so the second change has a known old value. xUnit makes a new
 * instance of the class for every test, so each test starts with a fresh server and an empty log.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Stubs;
using torneTec.Common.xDeskControlsOptions;
using Xunit;

namespace torneTec.Common.xDeskControlsOptions.Tests
{
    public class EventProviderTests
    {
        // Each option with two values: the test sets the first, then the second.
        private static readonly object[][] Changes =
        {
            new object[] { "ShowChoiceList", true, false },
            new object[] { "UseDisplayIdentifier", true, false },
            new object[] { "HierarchyViewMode", true, false },
            new object[] { "DisplayAllVariablesInRoot", true, false },
            new object[] { "DisplayAllVariablesInBlockGroup", true, false },
            new object[] { "EnableAlternateRowColors", true, false },
            new object[] { "RowColorStandard", 0xFF0000u, 0x00FF00u },
            new object[] { "RowColorAlternate", 0x00FF00u, 0x0000FFu },
            new object[] { "EnableDoubleBuffering", true, false },
            new object[] { "VariableCheckHandling", DSxDeskCheckBehaviour.dsxcbSelectNextItem, DSxDeskCheckBehaviour.dsxcbDeleteSearchBuffer },
            new object[] { "BlockGroupSortOrder", DSxDeskBlockGroupSortOrder.dsxbgsoxSortByNameDescending, DSxDeskBlockGroupSortOrder.dsxbgsoxSortBySubSystemsFirstAndNameAscending },
            new object[] { "VariableHighlighting", (int)(DSxDeskHighlighting.dsxvhxAddedVariables | DSxDeskHighlighting.dsxvhxModifiedVariables), (int)DSxDeskHighlighting.dsxvhxModifiedBlockGroups },
            new object[] { "BlockGroupHighlighting", (int)DSxDeskHighlighting.dsxvhxAddedBlockGroups, (int)DSxDeskHighlighting.dsxvhxNone },
            new object[] { "EnableCheckBoxes", true, false },
            new object[] { "TextColor", 0x112233u, 0x445566u },
            new object[] { "FilterTextColor", 0x778899u, 0xAABBCCu },
            new object[] { "MultiSelection", true, false },
            new object[] { "EnableConnectionStateColumn", true, false },
            new object[] { "CaseSensitiveSearch", true, false },
        };

        /// <summary>
        /// The provider is created with this server, and tests change options on it by name.
        /// </summary>
        private readonly VSCOptionsServer m_server = new VSCOptionsServer();
        private readonly List<string> m_log = new List<string>();

        // As the runtime does for a COM object: the provider named by the event interface's
        // ComEventInterfaceAttribute, created with the source object.
        private IDsVSCOptionChangedEvents_Event CreateEvents()
        {
            // The attribute's EventProvider names the provider type, and CreateInstance passes
            // m_server as the only constructor argument.
            ComEventInterfaceAttribute attribute = typeof(IDsVSCOptionChangedEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (IDsVSCOptionChangedEvents_Event)Activator.CreateInstance(attribute.EventProvider, m_server);
        }

        private void Log<T>(string name, T oldValue, T newValue)
        {
            // Values are formatted with their default string form, so bool values log as True or
            // False and uint colours in decimal.
            m_log.Add($"{name} {oldValue} {newValue}");
        }

        private void AddToEveryEvent(IDsVSCOptionChangedEvents_Event events)
        {
            // Each lambda takes its parameter types from the event's delegate, so Log is called
            // with that option's value type. The name ties a line to the event that fired.
            events.OnShowChoiceListOptionChanged += (o, n) => Log("ShowChoiceList", o, n);
            events.OnUseDisplayIdentifierOptionChanged += (o, n) => Log("UseDisplayIdentifier", o, n);
            events.OnHierarchyViewModeOptionChanged += (o, n) => Log("HierarchyViewMode", o, n);
            events.OnDisplayAllVariablesInRootOptionChanged += (o, n) => Log("DisplayAllVariablesInRoot", o, n);
            events.OnDisplayAllVariablesInBlockGroupOptionChanged += (o, n) => Log("DisplayAllVariablesInBlockGroup", o, n);
            events.OnEnableAlternateRowColorsOptionChanged += (o, n) => Log("EnableAlternateRowColors", o, n);
            events.OnRowColorStandardOptionChanged += (o, n) => Log("RowColorStandard", o, n);
            events.OnRowColorAlternateOptionChanged += (o, n) => Log("RowColorAlternate", o, n);
            events.OnEnableDoubleBufferingOptionChanged += (o, n) => Log("EnableDoubleBuffering", o, n);
            events.OnVariableCheckHandlingOptionChanged += (o, n) => Log("VariableCheckHandling", o, n);
            events.OnBlockGroupSortOrderOptionChanged += (o, n) => Log("BlockGroupSortOrder", o, n);
            events.OnVariableHighlightingOptionChanged += (o, n) => Log("VariableHighlighting", o, n);
            events.OnBlockGroupHighlightingOptionChanged += (o, n) => Log("BlockGroupHighlighting", o, n);
            events.OnEnableCheckBoxesOptionChanged += (o, n) => Log("EnableCheckBoxes", o, n);
            events.OnTextColorOptionChanged += (o, n) => Log("TextColor", o, n);
            events.OnFilterTextColorOptionChanged += (o, n) => Log("FilterTextColor", o, n);
            events.OnMultiSelectionOptionChanged += (o, n) => Log("MultiSelection", o, n);
            events.OnEnableConnectionStateColumnOptionChanged += (o, n) => Log("EnableConnectionStateColumn", o, n);
            events.OnCaseSensitiveSearchOptionChanged += (o, n) => Log("CaseSensitiveSearch", o, n);
        }

        [Fact]
        public void EachEventPassesOldAndNewValueOfItsOwnOptionOnly()
        {
            IDsVSCOptionChangedEvents_Event events = CreateEvents();
            AddToEveryEvent(events);

            foreach (object[] change in Changes)
            {
                string name = (string)change[0];
                // This first change is not checked. It only sets a known value, so the second
                // change's old value is change[1].
                m_server.ChangeOption(name, change[1]);
                m_log.Clear();
                m_server.ChangeOption(name, change[2]);
                // Exactly one line must appear, so the change fired its own event once and no
                // other event fired. For RowColorStandard the expected line is "RowColorStandard
                // 16711680 65280", the decimal forms of 0xFF0000 and 0x00FF00.
                Assert.Equal(new[] { $"{name} {change[1]} {change[2]}" }, m_log);
            }
        }

        [Fact]
        public void RemovedHandlerIsNoLongerCalledWhileTheOtherStays()
        {
            IDsVSCOptionChangedEvents_Event events = CreateEvents();
            // Held in a variable because -= has to be given this same delegate instance. A new
            // lambda with the same body would not match it.
            IDsVSCOptionChangedEvents_OnTextColorOptionChangedEventHandler removed = (o, n) => Log("removed", o, n);
            events.OnTextColorOptionChanged += removed;
            events.OnTextColorOptionChanged += (o, n) => Log("kept", o, n);

            events.OnTextColorOptionChanged -= removed;
            m_server.ChangeOption("TextColor", 0x123456u);

            // Old value 0 is what the server reports before any TextColor change, and 1193046 is
            // 0x123456 in decimal.
            Assert.Equal(new[] { "kept 0 1193046" }, m_log);
        }

        [Fact]
        public void RemoveTakesOnlyAddedHandlersAndOneAddEachTime()
        {
            IDsVSCOptionChangedEvents_Event events = CreateEvents();
            IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler twice = (o, n) => Log("twice", o, n);
            IDsVSCOptionChangedEvents_OnMultiSelectionOptionChangedEventHandler neverAdded = (o, n) => Log("never", o, n);
            // Before any add the provider has no list, and the removal does nothing.
            events.OnMultiSelectionOptionChanged -= twice;
            events.OnMultiSelectionOptionChanged += twice;
            events.OnMultiSelectionOptionChanged += twice;
            // Keeps a connection after the last removal of twice.
            events.OnCaseSensitiveSearchOptionChanged += (o, n) => Log("other", o, n);

            // Removing a delegate that was never added leaves both adds of twice in place, as the
            // next check shows.
            events.OnMultiSelectionOptionChanged -= neverAdded;
            m_server.ChangeOption("MultiSelection", true);
            // MultiSelection starts False, so the change logs False to True once for each add.
            Assert.Equal(new[] { "twice False True", "twice False True" }, m_log);

            m_log.Clear();
            events.OnMultiSelectionOptionChanged -= twice;
            m_server.ChangeOption("MultiSelection", false);
            Assert.Equal(new[] { "twice True False" }, m_log);

            m_log.Clear();
            // The second removal takes the last add, so no line appears while the
            // CaseSensitiveSearch handler stays attached.
            events.OnMultiSelectionOptionChanged -= twice;
            m_server.ChangeOption("MultiSelection", true);
            Assert.Empty(m_log);
        }

        [Fact]
        public void NoHandlerIsCalledAfterDispose()
        {
            IDsVSCOptionChangedEvents_Event events = CreateEvents();
            AddToEveryEvent(events);

            ((IDisposable)events).Dispose();
            // Every option is changed once after Dispose, so any event still connected would leave
            // a line.
            foreach (object[] change in Changes)
            {
                m_server.ChangeOption((string)change[0], change[1]);
            }

            Assert.Empty(m_log);
        }

        [Fact]
        public void NoHandlerIsCalledAfterAProviderThatWasNotDisposedIsCollected()
        {
            // The provider is made and wired in a separate call, so no local here keeps it
            // reachable during the collection.
            AddToEveryEventOfAProviderThatIsDropped();

            // Collect queues the finalizer of the unreachable provider, and
            // WaitForPendingFinalizers blocks until it has run, before the change is made.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            m_server.ChangeOption("TextColor", 0x123456u);

            Assert.Empty(m_log);
        }

        /// <summary>
        /// NoInlining keeps this a real call, so the provider is not left referenced from the
        /// calling test's frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddToEveryEventOfAProviderThatIsDropped()
        {
            // The provider is never stored, so nothing in the test reaches it after this returns.
            AddToEveryEvent(CreateEvents());
        }
    }
}
