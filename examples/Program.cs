// Example of the interop libraries' events: the stand-in in stubs/ plays the mail client, the
// libraries' own providers turn each += into an advised sink, and the stand-in fires the events.
// Usage: mono examples/bin/Debug/net48/LibraryExample.exe <button index>
using System;
using OEAPI;
using OEAPIINITCOM;
using Stubs;

internal static class Program
{
    private static void Main(string[] args)
    {
        int buttonIndex = int.Parse(args[0]);

        ConnectionPointHost oeapiInit = new ConnectionPointHost();
        oeapiInit.Events<IOEInitEvents_Event>().OnInitOEAPI += () => Console.WriteLine("OnInitOEAPI");

        ConnectionPointHost oeapi = new ConnectionPointHost();
        oeapi.Events<IOEAPIObjEvents_Event>().OnToolbarButtonClicked +=
            (index, lParam) => Console.WriteLine("OnToolbarButtonClicked: index " + index + ", lParam " + lParam);

        ConnectionPointHost menuItem = new ConnectionPointHost();
        menuItem.Events<IOEMenuItemEvents_Event>().OnClick += () => Console.WriteLine("OnClick");

        oeapiInit.Fire(typeof(IOEInitEvents), "OnInitOEAPI");
        oeapi.Fire(typeof(IOEAPIObjEvents), "OnToolbarButtonClicked", buttonIndex, 0);
        menuItem.Fire(typeof(IOEMenuItemEvents), "OnClick");
    }
}
