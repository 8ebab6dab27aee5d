// Options-change events end to end on the stand-in options server: what the runtime and the COM
// server do on Windows, done here by hand.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;
using torneTec.Common.xDeskControlsOptions;

VSCOptionsServer server = new VSCOptionsServer();

// The runtime creates the event provider named by the event interface for the COM object.
ComEventInterfaceAttribute attribute = typeof(IDsVSCOptionChangedEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
IDsVSCOptionChangedEvents_Event options = (IDsVSCOptionChangedEvents_Event)Activator.CreateInstance(attribute.EventProvider, server);

IDsVSCOptionChangedEvents_OnShowChoiceListOptionChangedEventHandler onShowChoiceList =
    (oldValue, newValue) => Console.WriteLine($"ShowChoiceList: {oldValue} -> {newValue}");
options.OnShowChoiceListOptionChanged += onShowChoiceList;
options.OnTextColorOptionChanged +=
    (oldValue, newValue) => Console.WriteLine($"TextColor: 0x{oldValue:X6} -> 0x{newValue:X6}");
options.OnVariableHighlightingOptionChanged +=
    (oldValue, newValue) => Console.WriteLine($"VariableHighlighting: {oldValue} -> {newValue}");
options.OnBlockGroupSortOrderOptionChanged +=
    (oldValue, newValue) => Console.WriteLine($"BlockGroupSortOrder: {oldValue} -> {newValue}");

server.ChangeOption("ShowChoiceList", true);
server.ChangeOption("TextColor", 0x336699u);
server.ChangeOption("TextColor", 0xFFCC00u);
server.ChangeOption("VariableHighlighting", (int)(DSxDeskHighlighting.dsxvhxAddedVariables | DSxDeskHighlighting.dsxvhxModifiedVariables));
server.ChangeOption("BlockGroupSortOrder", DSxDeskBlockGroupSortOrder.dsxbgsoxSortByNameAscending);

Console.WriteLine("Removing the ShowChoiceList handler.");
options.OnShowChoiceListOptionChanged -= onShowChoiceList;
server.ChangeOption("ShowChoiceList", false);
server.ChangeOption("BlockGroupSortOrder", DSxDeskBlockGroupSortOrder.dsxbgsoxSortBySubSystemsFirstAndNameDescending);

((IDisposable)options).Dispose();
Console.WriteLine("Provider disposed.");
