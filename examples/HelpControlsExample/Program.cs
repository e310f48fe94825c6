// What a form's code does with the two wrappers: subscribe their events and print what arrives.
// Mono hosts no ActiveX, so this does AxHost's part on stand-ins from stubs/ and plays the user.
using System;
using System.Runtime.InteropServices.ComTypes;
using AxMSHelpControls;
using HelpControlStubs;

class Program
{
    static void Connect(IConnectionPointContainer control, object multicaster, Type events)
    {
        Guid iid = events.GUID;
        control.FindConnectionPoint(ref iid, out IConnectionPoint point);
        point.Advise(multicaster, out int cookie);
    }

    static void Main(string[] args)
    {
        int item = int.Parse(args[0]), node = int.Parse(args[1]);
        using (var index = new AxHxIndexCtrl())
        using (var contents = new AxHxTocCtrl())
        {
            index.ItemSelect += (sender, e) => Console.WriteLine("index: item " + e.iItem + " selected");
            index.ItemClick += (sender, e) => Console.WriteLine("index: item " + e.iItem + " clicked");
            contents.NodeClick += (sender, e) => Console.WriteLine("contents: node " + e.hNode + " clicked");

            var indexControl = new HxIndexCtrlStub();
            var contentsControl = new HxTocCtrlStub();
            Connect(indexControl, new AxHxIndexCtrlEventMulticaster(index), typeof(MSHelpControls.IHxIndexViewEvents));
            Connect(contentsControl, new AxHxTocCtrlEventMulticaster(contents), typeof(MSHelpControls.IHxTreeViewEvents));

            indexControl.SelectItem(item);
            indexControl.ClickItem(item);
            contentsControl.ClickNode(node);
        }
    }
}
