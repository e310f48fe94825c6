// Stand-in for the help index control (HxIndexCtrl), a COM control that can't be had on this
// machine: it raises ItemSelect on SelectItem and ItemClick on ClickItem to every advised sink.
namespace HelpControlStubs
{
    using System.Runtime.InteropServices;
    using MSHelpControls;
    
    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class HxIndexCtrlStub : ControlStub, IHxIndexView
    {
        
        public HxIndexCtrlStub() : 
                base(typeof(IHxIndexViewEvents).GUID)
        {
        }
        
        public void SelectItem(int iItem)
        {
            foreach (IHxIndexViewEvents sink in this.Events.Sinks<IHxIndexViewEvents>())
            {
                sink.ItemSelect(iItem);
            }
        }
        
        public void ClickItem(int iItem)
        {
            foreach (IHxIndexViewEvents sink in this.Events.Sinks<IHxIndexViewEvents>())
            {
                sink.ItemClick(iItem);
            }
        }
    }
}
