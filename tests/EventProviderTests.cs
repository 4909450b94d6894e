/*
 * Checks that the event providers for each COM events interface connect handlers to a
 * ConnectionPointHost correctly. Each theory builds a Source, which obtains a provider from the
 * host, adds logging handlers through reflection, fires events through the host and reads the
 * advised sinks back as cookies. The assertions compare the log and the cookie set after handlers
 * are added, removed, or the provider is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;
using Xunit;

// The event providers and sink helpers of the interop libraries, run against the stand-in host:
// handlers are added through each _Event interface, as `+=` on a coclass does, and the stand-in
// fires the events on the events interface's IID.
public class EventProviderTests
{
    /// <summary>
    /// Each row is an _Event interface. The tests that use Events[1] need every listed interface to
    /// declare at least two events.
    /// </summary>
    public static IEnumerable<object[]> Sources()
    {
        yield return new object[] { typeof(OEAPI.IOEAPIObjEvents_Event) };
        yield return new object[] { typeof(OEAPI.IOEToolbarEvents_Event) };
        yield return new object[] { typeof(OEAPI.IOEButtonEvents_Event) };
        yield return new object[] { typeof(OEAPI.IOEMenuEvents_Event) };
        yield return new object[] { typeof(OEAPI.IOEMenuItemEvents_Event) };
        yield return new object[] { typeof(OEAPI.IOEMsgWndEvents_Event) };
        yield return new object[] { typeof(OEAPIINITCOM.IOEInitEvents_Event) };
    }

    // One event source behind its provider: makes handlers that log what they receive.
    private sealed class Source
    {
        public readonly ConnectionPointHost Host = new ConnectionPointHost();
        public readonly List<string> Log = new List<string>();
        public readonly Type EventsInterface;
        public readonly EventInfo[] Events;
        public readonly object Provider;

        public Source(Type eventInterface)
        {
            // The attribute's SourceInterface gives the events interface that the host fires on
            // and lists sinks for.
            EventsInterface = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
            Events = eventInterface.GetEvents();
            // Events is generic, so it is closed over the _Event type at run time and invoked on
            // Host. The result is the provider that handlers are added to and removed from.
            Provider = typeof(ConnectionPointHost).GetMethod("Events").MakeGenericMethod(eventInterface).Invoke(Host, null);
        }

        public Delegate Handler(EventInfo e, string name)
        {
            // Builds a lambda of the event's exact delegate type that boxes its parameters into an
            // object array and passes them with the name to Record, so one helper serves any
            // signature. Every call returns a new delegate, which is how the tests get a handler
            // that was never added.
            ParameterExpression[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression args = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            Expression call = Expression.Call(Expression.Constant(this), typeof(Source).GetMethod("Record"), Expression.Constant(name), args);
            return Expression.Lambda(e.EventHandlerType, call, parameters).Compile();
        }

        public void Record(string name, object[] args)
        {
            // A handler named first that receives 1 and 2 logs "first(1,2)". The join matches the
            // string Fire returns, so a name plus Fire's result equals the expected log entry.
            Log.Add(name + "(" + string.Join(",", args) + ")");
        }

        public Delegate Add(EventInfo e, string name)
        {
            Delegate handler = Handler(e, name);
            e.AddEventHandler(Provider, handler);
            return handler;
        }

        // Fires the event with arguments that differ from one event and parameter to the next;
        // returns them as a handler logs them.
        public string Fire(EventInfo e)
        {
            // For example, the event at index 2 gives seed 20. Its plain parameters get 21, 22 and
            // so on, and an enum parameter with three values gets the value at position 20 % 3 =
            // 2. Arguments are shaped from the events interface method, not from the delegate.
            int seed = Array.IndexOf(Events, e) * 10;
            object[] args = EventsInterface.GetMethod(e.Name).GetParameters().Select((p, i) => p.ParameterType.IsEnum
                ? Enum.GetValues(p.ParameterType).GetValue(seed % Enum.GetValues(p.ParameterType).Length)
                : (object)(seed + i + 1)).ToArray();
            Host.Fire(EventsInterface, e.Name, args);
            return "(" + string.Join(",", args) + ")";
        }

        public int[] Cookies
        {
            // A sink's cookie is its key in the host's sink table, so distinct keys mean distinct
            // advised sinks.
            get { return Host.Sinks(EventsInterface).Keys.ToArray(); }
        }
    }

    [Theory]
    [MemberData(nameof(Sources))]
    public void EachEventReachesOnlyItsOwnHandlerWithTheFiredArguments(Type eventInterface)
    {
        Source source = new Source(eventInterface);
        foreach (EventInfo e in source.Events)
        {
            // Each handler is named after its event, so a call routed to the wrong handler shows
            // up under the wrong name in the log.
            source.Add(e, e.Name);
        }

        List<string> expected = new List<string>();
        foreach (EventInfo e in source.Events)
        {
            expected.Add(e.Name + source.Fire(e));
        }

        Assert.Equal(expected, source.Log);
    }

    [Theory]
    [MemberData(nameof(Sources))]
    public void TwoHandlersOnOneEventHaveTheirOwnCookiesAndRemovingOneUnadvisesOnlyIt(Type eventInterface)
    {
        Source source = new Source(eventInterface);
        EventInfo e = source.Events[0];
        Delegate first = source.Add(e, "first");
        source.Add(e, "second");
        int[] cookies = source.Cookies;
        // Each added handler is advised as its own sink, so two handlers on one event give two
        // cookies.
        Assert.Equal(2, cookies.Distinct().Count());

        string args = source.Fire(e);
        e.RemoveEventHandler(source.Provider, first);
        source.Fire(e);

        // Only the second cookie remains and the second firing logs only "second", so removal
        // unadvised the first sink alone.
        Assert.Equal(new[] { cookies[1] }, source.Cookies);
        Assert.Equal(new[] { "first" + args, "second" + args, "second" + args }, source.Log);
    }

    [Theory]
    [MemberData(nameof(Sources))]
    public void RemovingAHandlerNeverAddedChangesNothing(Type eventInterface)
    {
        Source source = new Source(eventInterface);
        EventInfo e = source.Events[0];
        // This removal runs against an empty sink table, and the later one runs with one sink
        // advised. Neither may change the cookies or the log.
        e.RemoveEventHandler(source.Provider, source.Handler(e, "never added"));
        source.Add(e, "added");
        int[] cookies = source.Cookies;

        e.RemoveEventHandler(source.Provider, source.Handler(e, "never added"));
        string args = source.Fire(e);

        Assert.Equal(cookies, source.Cookies);
        Assert.Equal(new[] { "added" + args }, source.Log);
    }

    [Theory]
    [MemberData(nameof(Sources))]
    public void RemovingAHandlerKeepsTheOtherEventsHandlerAndItsSinkDropsTheRemovedEvent(Type eventInterface)
    {
        Source source = new Source(eventInterface);
        EventInfo removed = source.Events[0], kept = source.Events[1];
        Delegate handler = source.Add(removed, "removed");
        source.Add(kept, "kept");

        removed.RemoveEventHandler(source.Provider, handler);
        source.Fire(removed);
        string args = source.Fire(kept);

        // One cookie left and no "removed" entry show that the removed handler's sink was
        // unadvised while the kept event's sink stayed.
        Assert.Single(source.Cookies);
        Assert.Equal(new[] { "kept" + args }, source.Log);
    }

    [Theory]
    [MemberData(nameof(Sources))]
    public void DisposeUnadvisesEverySink(Type eventInterface)
    {
        Source source = new Source(eventInterface);
        source.Add(source.Events[0], "first");
        source.Add(source.Events[1], "second");

        // The stand-in is no COM object, so the release of the connection point that follows
        // is refused; every sink must be unadvised before it.
        Assert.Throws<ArgumentException>(() => ((IDisposable)source.Provider).Dispose());

        Assert.Empty(source.Cookies);
    }
}
