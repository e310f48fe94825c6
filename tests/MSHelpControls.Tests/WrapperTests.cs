/*
 * Wires each Ax wrapper's event multicaster to a stub control, as AxHost would, then raises events
 * from the stub. The tests check that the wrapper passes each event on with itself as sender and
 * with the event's values. Calling a method on the wrapper throws, because no ActiveX control is
 * ever created, while events still arrive through the multicaster.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxMSHelpControls;
using HelpControlStubs;
using Xunit;

// Windows Forms objects want one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WrapperTests
{
    // AxHost's part, which Mono's AxHost can't do: advise the wrapper's multicaster on the control.
    static void Connect(IConnectionPointContainer control, object multicaster, Type events)
    {
        // The events interface's GUID picks the connection point. The stub throws a COMException
        // for any other GUID.
        Guid iid = events.GUID;
        control.FindConnectionPoint(ref iid, out IConnectionPoint point);
        point.Advise(multicaster, out int cookie);
    }

    [Fact]
    public void IndexWrapperRaisesTheControlsItemEvents()
    {
        using (var wrapper = new AxHxIndexCtrl())
        {
            var control = new HxIndexCtrlStub();
            Connect(control, new AxHxIndexCtrlEventMulticaster(wrapper), typeof(MSHelpControls.IHxIndexViewEvents));
            var got = new List<string>();
            // (sender == wrapper) prints as "True" when the wrapper names itself as the sender.
            wrapper.ItemSelect += (sender, e) => got.Add((sender == wrapper) + " select " + e.iItem);
            wrapper.ItemClick += (sender, e) => got.Add((sender == wrapper) + " click " + e.iItem);

            control.SelectItem(4);
            control.ClickItem(5);
            Assert.Equal(new[] { "True select 4", "True click 5" }, got);
            // The wrapper's methods need a created ActiveX control, which this test never makes,
            // so the call throws.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.SelectItem(4));
        }
    }

    [Fact]
    public void ContentsWrapperRaisesTheControlsNodeEvents()
    {
        using (var wrapper = new AxHxTocCtrl())
        {
            var control = new HxTocCtrlStub();
            Connect(control, new AxHxTocCtrlEventMulticaster(wrapper), typeof(MSHelpControls.IHxTreeViewEvents));
            var got = new List<string>();
            wrapper.NodeClick += (sender, e) => got.Add((sender == wrapper) + " click " + e.hNode);
            wrapper.NodeRightClick += (sender, e) => got.Add((sender == wrapper) + " right " + e.hNode + " " + e.x + " " + e.y);

            control.ClickNode(11);
            control.RightClickNode(12, 30, 40);
            Assert.Equal(new[] { "True click 11", "True right 12 30 40" }, got);
            // Synchronize needs a created control just as SelectItem does, so it throws in the
            // same way.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.Synchronize("ms-help://topic.htm"));
        }
    }
}
