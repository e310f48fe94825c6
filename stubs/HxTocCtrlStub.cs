// Stand-in for the help contents control (HxTocCtrl), a COM control that can't be had on this
// machine: it keeps the address given to Synchronize, and ClickNode and RightClickNode play a
// user's clicks on a node, raising NodeClick and NodeRightClick to every advised sink.
namespace HelpControlStubs
{
    using System.Runtime.InteropServices;
    using MSHelpControls;
    
    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class HxTocCtrlStub : ControlStub, IHxTreeView
    {
        
        public string SynchronizedURL;
        
        public HxTocCtrlStub() : 
                base(typeof(IHxTreeViewEvents).GUID)
        {
        }
        
        public void Synchronize(string bstrURL)
        {
            this.SynchronizedURL = bstrURL;
        }
        
        public void ClickNode(int hNode)
        {
            foreach (IHxTreeViewEvents sink in this.Events.Sinks<IHxTreeViewEvents>())
            {
                sink.NodeClick(hNode);
            }
        }
        
        public void RightClickNode(int hNode, int x, int y)
        {
            foreach (IHxTreeViewEvents sink in this.Events.Sinks<IHxTreeViewEvents>())
            {
                sink.NodeRightClick(hNode, x, y);
            }
        }
    }
}
