/*
 * Builds the event provider that an interface's ComEventInterface attribute names, around a stub
 * help control. Each test then adds and removes handlers, raises events through the stub and
 * checks which handlers ran. The stub's connection point shows which sinks are still advised, so
 * the tests can also check that Dispose unadvises all of them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using HelpControlStubs;
using MSHelpControls;
using Xunit;

public class EventProviderTests
{
    // The runtime's part: the provider named by ComEventInterface, made with the control as container.
    static T Provider<T>(object control)
    {
        Type type = ((ComEventInterfaceAttribute)typeof(T).GetCustomAttribute(typeof(ComEventInterfaceAttribute))).EventProvider;
        // The provider type is internal, so the flags must reach non-public constructors. The
        // control is passed as the provider's only constructor argument, and the provider uses it
        // as the container for its connection point.
        return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
    }

    [Fact]
    public void IndexEventsReachEachSubscriberUntilRemovedOrDisposed()
    {
        var control = new HxIndexCtrlStub();
        var events = Provider<IHxIndexViewEvents_Event>(control);
        var got = new List<string>();
        // Each handler is kept in a variable so that a later -= passes the same delegate instance
        // and can match it.
        IHxIndexViewEvents_ItemClickEventHandler click = i => got.Add("click " + i);
        IHxIndexViewEvents_ItemClickEventHandler click2 = i => got.Add("click2 " + i);
        IHxIndexViewEvents_ItemSelectEventHandler select = i => got.Add("select " + i);

        events.ItemClick += click;
        events.ItemClick += click2;
        events.ItemSelect += select;
        control.ClickItem(3);
        control.SelectItem(4);
        Assert.Equal(new[] { "click 3", "click2 3", "select 4" }, got);

        got.Clear();
        // This lambda was never added, so the assert below expects "select 6" to still arrive;
        // removing an unknown handler changes nothing.
        events.ItemSelect -= i => { };
        events.ItemClick -= click;
        control.ClickItem(5);
        control.SelectItem(6);
        Assert.Equal(new[] { "click2 5", "select 6" }, got);

        // Once every handler is removed, ClickItem(7) reaches nobody. Adding select again makes
        // SelectItem(8) the only delivery.
        got.Clear();
        events.ItemClick -= click2;
        events.ItemSelect -= select;
        control.ClickItem(7);
        events.ItemSelect += select;
        control.SelectItem(8);
        Assert.Equal(new[] { "select 8" }, got);

        got.Clear();
        // This handler is added just before Dispose, which unadvises every sink still listed and
        // releases the connection point. So neither call with 9 reaches a handler, and the stub
        // keeps no sinks.
        events.ItemClick += click;
        ((IDisposable)events).Dispose();
        control.ClickItem(9);
        control.SelectItem(9);
        Assert.Empty(got);
        Assert.Empty(control.Events.Sinks<object>());
    }

    [Fact]
    public void ContentsEventsCarryTheirValuesUntilDisposed()
    {
        var control = new HxTocCtrlStub();
        var events = Provider<IHxTreeViewEvents_Event>(control);
        var got = new List<string>();
        events.NodeClick += h => got.Add("click " + h);
        events.NodeRightClick += (h, x, y) => got.Add("right " + h + " " + x + " " + y);

        control.ClickNode(11);
        control.RightClickNode(12, 30, 40);
        Assert.Equal(new[] { "click 11", "right 12 30 40" }, got);

        ((IDisposable)events).Dispose();
        control.ClickNode(13);
        // The count stays at 2 because ClickNode(13) comes after Dispose.
        Assert.Equal(2, got.Count);
        Assert.Empty(control.Events.Sinks<object>());
    }

    [Fact]
    public void AddingToAControlWithoutThoseEventsFailsAsCOMDoes()
    {
        // The contents stub's connection point only answers the tree view events GUID, so adding
        // an index handler throws.
        var events = Provider<IHxIndexViewEvents_Event>(new HxTocCtrlStub());
        var e = Assert.Throws<COMException>(() => events.ItemClick += i => { });
        Assert.Equal(ConnectionPoint.CONNECT_E_NOCONNECTION, e.ErrorCode);
    }
}
