namespace AxMSHelpControls
{
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives the COM control's index-view events through the IHxIndexViewEvents sink interface
    /// and re-raises each one on the wrapper. ClassInterfaceType.None exposes only that sink
    /// interface to COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxHxIndexCtrlEventMulticaster : MSHelpControls.IHxIndexViewEvents
    {
        
        private AxHxIndexCtrl parent;
        
        public AxHxIndexCtrlEventMulticaster(AxHxIndexCtrl parent)
        {
            this.parent = parent;
        }
        
        public virtual void ItemClick(int iItem)
        {
            // The item number from COM is passed through unchanged.
            IHxIndexViewEvents_ItemClickEvent e = new IHxIndexViewEvents_ItemClickEvent(iItem);
            // The sender passed on is the wrapper, not this sink, so handlers see the Windows
            // Forms control as the event source.
            this.parent.RaiseOnItemClick(parent, e);
        }
        
        public virtual void ItemSelect(int iItem)
        {
            IHxIndexViewEvents_ItemSelectEvent e = new IHxIndexViewEvents_ItemSelectEvent(iItem);
            this.parent.RaiseOnItemSelect(parent, e);
        }
    }
    
    public delegate void IHxIndexViewEvents_ItemClickEventHandler(object sender, IHxIndexViewEvents_ItemClickEvent e);
    
    public delegate void IHxIndexViewEvents_ItemSelectEventHandler(object sender, IHxIndexViewEvents_ItemSelectEvent e);
    
    public delegate void IHxTreeViewEvents_NodeClickEventHandler(object sender, IHxTreeViewEvents_NodeClickEvent e);
    
    public delegate void IHxTreeViewEvents_NodeRightClickEventHandler(object sender, IHxTreeViewEvents_NodeRightClickEvent e);
}
