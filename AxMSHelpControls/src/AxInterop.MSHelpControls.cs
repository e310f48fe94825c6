/*
 * Wraps two ActiveX help controls, an index list and a tree view, as Windows Forms controls built
 * on AxHost. Each wrapper casts the hosted object to its COM interface in AttachInterfaces. Its
 * public methods forward to that interface and throw until the interface is set. CreateSink reads
 * that interface, so it relies on AttachInterfaces having run first. CreateSink connects a
 * multicaster as the COM event sink. When the native control fires an event, the multicaster packs
 * the arguments into an event object and calls the wrapper's internal Raise method, which invokes
 * the public .NET event with the wrapper as sender.
 */
namespace AxMSHelpControls
{
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    [System.Windows.Forms.AxHost.ClsidAttribute("{314111c6-a502-11d2-bbca-00c04f8ec294}")]
    public class AxHxIndexCtrl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Null until AttachInterfaces runs, and every public method checks it before calling
        /// through.
        /// </summary>
        private MSHelpControls.IHxIndexView ocx;
        
        /// <summary>
        /// Created in CreateSink and handed to the connection point as the object that receives
        /// native events.
        /// </summary>
        private AxHxIndexCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set by CreateSink and read by DetachSink, so DetachSink depends on CreateSink having run
        /// first.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the ActiveX control from this class id string.
        /// </summary>
        public AxHxIndexCtrl() : 
                base("314111c6-a502-11d2-bbca-00c04f8ec294")
        {
        }
        
        /// <summary>
        /// Raised through RaiseOnItemClick, with the wrapper as sender rather than the native
        /// control.
        /// </summary>
        public event IHxIndexViewEvents_ItemClickEventHandler ItemClick;
        
        public event IHxIndexViewEvents_ItemSelectEventHandler ItemSelect;
        
        public virtual void SelectItem(int iItem)
        {
            // Throwing here turns a call made before the native control is attached into an
            // InvalidActiveXStateException naming the member and marking it as a method call,
            // instead of a NullReferenceException.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectItem(iItem);
        }
        
        public virtual void ClickItem(int iItem)
        {
            // Same guard as SelectItem, so ClickItem fails the same way before attachment.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClickItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClickItem(iItem);
        }
        
        /// <summary>
        /// The control's own Refresh, named apart from Control.Refresh.
        /// </summary>
        public virtual void CtlRefresh()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        protected override void CreateSink()
        {
            // Passing this gives the sink a way back to the internal Raise methods.
            this.eventMulticaster = new AxHxIndexCtrlEventMulticaster(this);
            // Subscribes the sink to the IHxIndexViewEvents connection point of the attached
            // control.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSHelpControls.IHxIndexViewEvents));
        }
        
        protected override void DetachSink()
        {
            // Ends the subscription made in CreateSink, so the control stops calling into the
            // multicaster.
            this.cookie.Disconnect();
        }
        
        protected override void AttachInterfaces()
        {
            // The cast throws InvalidCastException if the hosted object does not implement
            // IHxIndexView.
            this.ocx = ((MSHelpControls.IHxIndexView)(this.GetOcx()));
        }
        
        internal void RaiseOnItemClick(object sender, IHxIndexViewEvents_ItemClickEvent e)
        {
            // With no subscribers the native event is simply dropped.
            if ((this.ItemClick != null))
            {
                this.ItemClick(sender, e);
            }
        }
        
        internal void RaiseOnItemSelect(object sender, IHxIndexViewEvents_ItemSelectEvent e)
        {
            if ((this.ItemSelect != null))
            {
                this.ItemSelect(sender, e);
            }
        }
    }
    
    /// <summary>
    /// With no generated class interface, COM sees only the implemented IHxIndexViewEvents
    /// interface on this sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxHxIndexCtrlEventMulticaster : MSHelpControls.IHxIndexViewEvents
    {
        
        private AxHxIndexCtrl parent;
        
        public AxHxIndexCtrlEventMulticaster(AxHxIndexCtrl parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// For example, a native ItemClick(5) becomes an event object with iItem 5, raised on the
        /// parent with the parent as sender.
        /// </summary>
        public virtual void ItemClick(int iItem)
        {
            IHxIndexViewEvents_ItemClickEvent e = new IHxIndexViewEvents_ItemClickEvent(iItem);
            this.parent.RaiseOnItemClick(parent, e);
        }
        
        /// <summary>
        /// Unlike ItemClick, this follows a selection, and it reaches subscribers through the
        /// separate ItemSelect event.
        /// </summary>
        public virtual void ItemSelect(int iItem)
        {
            IHxIndexViewEvents_ItemSelectEvent e = new IHxIndexViewEvents_ItemSelectEvent(iItem);
            this.parent.RaiseOnItemSelect(parent, e);
        }
    }
    
    [System.Windows.Forms.AxHost.ClsidAttribute("{314111b8-a502-11d2-bbca-00c04f8ec294}")]
    public class AxHxTocCtrl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Same role as the index wrapper's field, but typed to the tree-view interface.
        /// </summary>
        private MSHelpControls.IHxTreeView ocx;
        
        private AxHxTocCtrlEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxHxTocCtrl() : 
                base("314111b8-a502-11d2-bbca-00c04f8ec294")
        {
        }
        
        public event IHxTreeViewEvents_NodeClickEventHandler NodeClick;
        
        public event IHxTreeViewEvents_NodeRightClickEventHandler NodeRightClick;
        
        /// <summary>
        /// The URL string is passed to the control unchanged, with no check here for null or
        /// format.
        /// </summary>
        public virtual void Synchronize(string bstrURL)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Synchronize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Synchronize(bstrURL);
        }
        
        public virtual void CtlRefresh()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        protected override void CreateSink()
        {
            this.eventMulticaster = new AxHxTocCtrlEventMulticaster(this);
            // Connects to IHxTreeViewEvents, the tree view's own event interface, so the sink type
            // must match it.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSHelpControls.IHxTreeViewEvents));
        }
        
        protected override void DetachSink()
        {
            this.cookie.Disconnect();
        }
        
        protected override void AttachInterfaces()
        {
            // The cast throws InvalidCastException if the hosted object lacks IHxTreeView.
            this.ocx = ((MSHelpControls.IHxTreeView)(this.GetOcx()));
        }
        
        internal void RaiseOnNodeClick(object sender, IHxTreeViewEvents_NodeClickEvent e)
        {
            // Events without subscribers are ignored, as in the index wrapper.
            if ((this.NodeClick != null))
            {
                this.NodeClick(sender, e);
            }
        }
        
        internal void RaiseOnNodeRightClick(object sender, IHxTreeViewEvents_NodeRightClickEvent e)
        {
            if ((this.NodeRightClick != null))
            {
                this.NodeRightClick(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Receives the contents control's tree-view events and re-raises each one on the wrapper,
    /// as AxHxIndexCtrlEventMulticaster does for the index control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxHxTocCtrlEventMulticaster : MSHelpControls.IHxTreeViewEvents
    {
        
        private AxHxTocCtrl parent;
        
        public AxHxTocCtrlEventMulticaster(AxHxTocCtrl parent)
        {
            this.parent = parent;
        }
        
        public virtual void NodeClick(int hNode)
        {
            IHxTreeViewEvents_NodeClickEvent e = new IHxTreeViewEvents_NodeClickEvent(hNode);
            this.parent.RaiseOnNodeClick(parent, e);
        }
        
        /// <summary>
        /// The node value and both coordinates are copied unchanged into the event object. For
        /// example, (7, 120, 40) gives hNode 7, x 120, y 40.
        /// </summary>
        public virtual void NodeRightClick(int hNode, int x, int y)
        {
            IHxTreeViewEvents_NodeRightClickEvent e = new IHxTreeViewEvents_NodeRightClickEvent(hNode, x, y);
            this.parent.RaiseOnNodeRightClick(parent, e);
        }
    }
    
    /// <summary>
    /// Each delegate has the usual sender-plus-argument shape, with one delegate per native event.
    /// </summary>
    public delegate void IHxIndexViewEvents_ItemClickEventHandler(object sender, IHxIndexViewEvents_ItemClickEvent e);
    
    public delegate void IHxIndexViewEvents_ItemSelectEventHandler(object sender, IHxIndexViewEvents_ItemSelectEvent e);
    
    public delegate void IHxTreeViewEvents_NodeClickEventHandler(object sender, IHxTreeViewEvents_NodeClickEvent e);
    
    public delegate void IHxTreeViewEvents_NodeRightClickEventHandler(object sender, IHxTreeViewEvents_NodeRightClickEvent e);
    
    /// <summary>
    /// Event objects hold the native values as public mutable fields, so any handler can change
    /// them before later handlers run.
    /// </summary>
    public class IHxIndexViewEvents_ItemClickEvent
    {
        
        public int iItem;
        
        public IHxIndexViewEvents_ItemClickEvent(int iItem)
        {
            this.iItem = iItem;
        }
    }
    
    public class IHxIndexViewEvents_ItemSelectEvent
    {
        
        public int iItem;
        
        public IHxIndexViewEvents_ItemSelectEvent(int iItem)
        {
            this.iItem = iItem;
        }
    }
    
    public class IHxTreeViewEvents_NodeClickEvent
    {
        
        /// <summary>
        /// The node value is passed through as received and is not interpreted by this wrapper.
        /// </summary>
        public int hNode;
        
        public IHxTreeViewEvents_NodeClickEvent(int hNode)
        {
            this.hNode = hNode;
        }
    }
    
    public class IHxTreeViewEvents_NodeRightClickEvent
    {
        
        public int hNode;
        
        /// <summary>
        /// Taken directly from the native callback. No coordinate conversion is done here.
        /// </summary>
        public int x;
        
        public int y;
        
        public IHxTreeViewEvents_NodeRightClickEvent(int hNode, int x, int y)
        {
            this.hNode = hNode;
            this.x = x;
            this.y = y;
        }
    }
}
