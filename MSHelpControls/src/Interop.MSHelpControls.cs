/*
 * Declares .NET views of two COM help controls, an index list and a table-of-contents tree, each
 * as a method interface, a dispatch-only event interface and a creatable class whose members the
 * runtime forwards to the COM object. Events reach managed code through one event provider per
 * control. Adding a handler finds the control's connection point on first use, advises a new sink
 * helper that holds that one delegate, and keeps the helper with its cookie. Removing a handler
 * unadvises the matching helper, and removing the last helper releases the connection point. The
 * enums hold the numeric settings the controls take.
 */
namespace MSHelpControls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;


    /// <summary>
    /// CoClass lets code write new HxIndexCtrl() and get an HxIndexCtrlClass, so callers get the
    /// methods of IHxIndexView and the events of IHxIndexViewEvents_Event through one type.
    /// </summary>
    [ComImport]
    [CoClass(typeof(HxIndexCtrlClass))]
    [Guid("314111C6-A502-11D2-BBCA-00C04F8EC294")]
    public interface HxIndexCtrl : IHxIndexView, IHxIndexViewEvents_Event {
    }

    /// <summary>
    /// Same arrangement as HxIndexCtrl: new HxTocCtrl() creates an HxTocCtrlClass exposing
    /// IHxTreeView methods and the NodeClick and NodeRightClick events.
    /// </summary>
    [ComImport]
    [CoClass(typeof(HxTocCtrlClass))]
    [Guid("314111B8-A502-11D2-BBCA-00C04F8EC294")]
    public interface HxTocCtrl : IHxTreeView, IHxTreeViewEvents_Event {
    }

    /// <summary>
    /// The dual flag lets callers bind either through the vtable or through IDispatch by the
    /// DispIds below, so member order and DispIds must match the control's type library.
    /// </summary>
    [ComImport]
    [Guid("314111C4-A502-11D2-BBCA-00C04F8EC294")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IHxIndexView {
        [DispId(0x4002)]
        void SelectItem([In]int iItem);
        
        [DispId(0x4003)]
        void ClickItem([In]int iItem);
        
        [DispId(-550)]
        void Refresh();
        
        /// <summary>
        /// SpecialName marks this as a property setter taking a StdFont interface, not an ordinary
        /// method; the bindable and request-edit flags come from the type library entry.
        /// </summary>
        [DispId(-512)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        void let_Font([In][MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);
    }

    /// <summary>
    /// The control calls these methods on each advised sink through IDispatch by DispId, so the
    /// sink helper gets its dispatch numbers from this interface.
    /// </summary>
    [ComImport]
    [Guid("314111DF-A502-11D2-BBCA-00C04F8EC294")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHxIndexViewEvents {
        
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared instead of the usual HRESULT
        /// rewrite.
        /// </summary>
        [PreserveSig]
        [DispId(0x2001)]
        void ItemClick([In]int iItem);
        
        [PreserveSig]
        [DispId(0x2002)]
        void ItemSelect([In]int iItem);
    }

    /// <summary>
    /// ComEventInterface tells the runtime which source interface these events come from and which
    /// provider type implements add and remove for them.
    /// </summary>
    [ComEventInterface(typeof(IHxIndexViewEvents), typeof(IHxIndexViewEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IHxIndexViewEvents_Event {
        
        event IHxIndexViewEvents_ItemClickEventHandler ItemClick;
        
        event IHxIndexViewEvents_ItemSelectEventHandler ItemSelect;
    }

    /// <summary>
    /// ComVisible(false) keeps the handler delegate out of what COM can see; only managed code uses
    /// it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHxIndexViewEvents_ItemClickEventHandler([In]int iItem);

    [ComVisible(false)]
    public delegate void IHxIndexViewEvents_ItemSelectEventHandler([In]int iItem);

    /// <summary>
    /// ClassInterfaceType.None means COM sees this object only through IHxIndexViewEvents, which is
    /// what the connection point expects when Advise is called.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IHxIndexViewEvents_SinkHelper : IHxIndexViewEvents {
        /// <summary>
        /// Cookie returned by Advise; the provider passes it to Unadvise to detach exactly this
        /// helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The provider sets just one of the two delegate fields per helper, so a helper serves a
        /// single subscription.
        /// </summary>
        public IHxIndexViewEvents_ItemClickEventHandler m_ItemClickDelegate;
        public IHxIndexViewEvents_ItemSelectEventHandler m_ItemSelectDelegate;
        
        /// <summary>
        /// Every helper on the connection point receives every event, so the null check decides who
        /// forwards it. Example: with one ItemClick and one ItemSelect handler, a click reaches
        /// both helpers but only the first calls a delegate.
        /// </summary>
        public void ItemClick(int iItem) {
            if (this.m_ItemClickDelegate != null)
            {
                this.m_ItemClickDelegate(iItem);
            }
        }
        
        public void ItemSelect(int iItem) {
            if (this.m_ItemSelectDelegate != null)
            {
                this.m_ItemSelectDelegate(iItem);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, the event provider here, creates helpers; all
        /// fields start empty until the provider fills them after Advise.
        /// </summary>
        internal IHxIndexViewEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ItemClickDelegate = null;
            this.m_ItemSelectDelegate = null;
        }
    }
    
    internal sealed partial class IHxIndexViewEvents_EventProvider : IHxIndexViewEvents_Event, IDisposable {
        /// <summary>
        /// The COM control object given to the constructor; Init asks it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first handler is added and again after the last one is removed; add uses
        /// null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One list for both events' helpers, so its count covers ItemClick and ItemSelect
        /// subscriptions together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Looks up the connection point by the GUID of IHxIndexViewEvents and starts an empty
        /// helper list; it runs from add whenever no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid g = typeof(IHxIndexViewEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event IHxIndexViewEvents_ItemClickEventHandler ItemClick {
            add {
                // Locking the provider serializes add and remove, so the list and connection point
                // cannot change under a concurrent call.
                lock (this) {
                    // Covers the first subscription and any subscription after the last removal
                    // released the connection point.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IHxIndexViewEvents_SinkHelper sinkHelper = new IHxIndexViewEvents_SinkHelper();
                    int cookie = 0;
                    // Advise happens before the delegate is stored; an event arriving in that gap
                    // finds a null delegate and is ignored by the helper.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // Saved so remove can later call Unadvise for this helper alone.
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ItemClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    // A null list means nothing was ever added or everything was already removed,
                    // so remove does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count taken here includes helpers of both events and decides below
                        // whether this removal is the last one.
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1)) {
                            IHxIndexViewEvents_SinkHelper helper = ((IHxIndexViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate Equals compares target and method, and only the first
                            // matching helper is removed; adding the same handler twice needs two
                            // removes.
                            if (((helper.m_ItemClickDelegate != null) 
                                        && helper.m_ItemClickDelegate.Equals(value)))
                            {
                                // RemoveAt shifts later entries down, but the loop always breaks
                                // right after, so no entry is skipped.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with 2 helpers, removing one leaves 1 and the
                                // connection stays open; with cnt of 1 the list is now empty and
                                // the code goes on to tear down.
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state, so the next add calls Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same add and remove pattern as ItemClick, sharing the same connection point and helper
        /// list, but filling m_ItemSelectDelegate.
        /// </summary>
        public event IHxIndexViewEvents_ItemSelectEventHandler ItemSelect {
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IHxIndexViewEvents_SinkHelper sinkHelper = new IHxIndexViewEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ItemSelectDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1)) {
                            IHxIndexViewEvents_SinkHelper helper = ((IHxIndexViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ItemSelectDelegate != null) 
                                        && helper.m_ItemSelectDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // As in ItemClick, teardown happens only when this helper was the
                                // last of either event.
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast to IConnectionPointContainer throws if the given object does not implement it;
        /// no connection is made until a handler is added.
        /// </summary>
        public IHxIndexViewEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Dispose runs finalization directly and then suppresses it, so it is not run a second
        /// time by the garbage collector.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    [ComVisible(false)]
    public delegate void IHxTreeViewEvents_NodeClickEventHandler(int hNode);
    
    /// <summary>
    /// Besides the node value, the control passes x and y, which the helper hands to the delegate
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHxTreeViewEvents_NodeRightClickEventHandler(int hNode, int x, int y);
    
    /// <summary>
    /// Tree control methods; like IHxIndexView, callers bind by the DispIds shown.
    /// </summary>
    [ComImport]
    [Guid("314111B9-A502-11D2-BBCA-00C04F8EC294")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IHxTreeView {
        [DispId(-550)]
        void Refresh();
        
        [DispId(-512)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        void let_Font([In][MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);
        
        /// <summary>
        /// The URL is marshaled as a BSTR for the COM call.
        /// </summary>
        [DispId(0x1005)]
        void Synchronize([In][MarshalAs(UnmanagedType.BStr)] string bstrURL);
    }

    /// <summary>
    /// Ties the tree events to IHxTreeViewEvents and to the provider that implements their add and
    /// remove.
    /// </summary>
    [ComEventInterface(typeof(IHxTreeViewEvents), typeof(IHxTreeViewEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IHxTreeViewEvents_Event {
        
        event IHxTreeViewEvents_NodeClickEventHandler NodeClick;
        
        event IHxTreeViewEvents_NodeRightClickEventHandler NodeRightClick;
    }

    /// <summary>
    /// Dispatch-only source interface that the tree control calls on each advised sink.
    /// </summary>
    [ComImport]
    [Guid("314111BB-A502-11D2-BBCA-00C04F8EC294")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHxTreeViewEvents {
        [PreserveSig]
        [DispId(0x2000)]
        void NodeClick(int hNode);
        
        [PreserveSig]
        [DispId(0x2003)]
        void NodeRightClick(int hNode, int x, int y);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IHxTreeViewEvents_SinkHelper : IHxTreeViewEvents {
        public int m_dwCookie;
        public IHxTreeViewEvents_NodeClickEventHandler m_NodeClickDelegate;
        public IHxTreeViewEvents_NodeRightClickEventHandler m_NodeRightClickDelegate;
        
        /// <summary>
        /// A helper made for NodeRightClick has no NodeClick delegate, so it ignores node clicks
        /// even though the connection point sends them to every sink.
        /// </summary>
        public void NodeClick(int hNode) {
            if (this.m_NodeClickDelegate != null)
            {
                this.m_NodeClickDelegate(hNode);
            }
        }
        
        public void NodeRightClick(int hNode, int x, int y) {
            if (this.m_NodeRightClickDelegate != null)
            {
                this.m_NodeRightClickDelegate(hNode, x, y);
            }
        }
        
        internal IHxTreeViewEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_NodeClickDelegate = null;
            this.m_NodeRightClickDelegate = null;
        }
    }
    
    internal sealed partial class IHxTreeViewEvents_EventProvider : IHxTreeViewEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Finds the tree control's connection point by the GUID of IHxTreeViewEvents and starts a
        /// fresh helper list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid g = typeof(IHxTreeViewEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each added handler gets its own sink helper and its own Advise call, so n handlers mean
        /// n advised sinks.
        /// </summary>
        public event IHxTreeViewEvents_NodeClickEventHandler NodeClick {
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IHxTreeViewEvents_SinkHelper sinkHelper = new IHxTreeViewEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_NodeClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Counts NodeClick and NodeRightClick helpers together.
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1)) {
                            IHxTreeViewEvents_SinkHelper helper = ((IHxTreeViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_NodeClickDelegate != null) 
                                        && helper.m_NodeClickDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // More than one helper before this removal means others remain, so
                                // the connection point is kept.
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                // Last helper gone: release the connection point and clear the
                                // list so a later add starts over through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as NodeClick, filling m_NodeRightClickDelegate and sharing the same list
        /// and connection point.
        /// </summary>
        public event IHxTreeViewEvents_NodeRightClickEventHandler NodeRightClick {
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IHxTreeViewEvents_SinkHelper sinkHelper = new IHxTreeViewEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_NodeRightClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1)) {
                            IHxTreeViewEvents_SinkHelper helper = ((IHxTreeViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_NodeRightClickDelegate != null) 
                                        && helper.m_NodeRightClickDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The tree control object must implement IConnectionPointContainer or this cast throws.
        /// </summary>
        public IHxTreeViewEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Same dispose pattern as the index event provider.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    [Guid("314111C0-A502-11D2-BBCA-00C04F8EC294")]
    public enum HxTreeLineStyleConstant {
        
        HxTreeLineStyle_TreeLines = 0,
        
        HxTreeLineStyle_RootLines = 1,
    }

    /// <summary>
    /// The values follow a bit pattern in their names: 1 adds pictures, 2 plus/minus, 4 tree lines,
    /// so 5 is tree lines with pictures and 7 is all three; the enum itself is not marked as flags.
    /// </summary>
    [Guid("314111C1-A502-11D2-BBCA-00C04F8EC294")]
    public enum HxTreeStyleConstant {
        
        HxTreeStyle_TextOnly = 0,
        
        HxTreeStyle_PictureText = 1,
        
        HxTreeStyle_PlusMinusText = 2,
        
        HxTreeStyle_PlusPictureText = 3,
        
        HxTreeStyle_TreelinesText = 4,
        
        HxTreeStyle_TreelinesPictureText = 5,
        
        HxTreeStyle_TreelinesPlusMinusText = 6,
        
        HxTreeStyle_TreelinesPlusMinusPictureText = 7,
    }

    /// <summary>
    /// The values run from 0 to 15 without gaps, then jump to 99 for Custom.
    /// </summary>
    [Guid("314111C2-A502-11D2-BBCA-00C04F8EC294")]
    public enum HxMousePointerConstant {
        
        HxMousePointer_Default = 0,
        
        HxMousePointer_Arrow = 1,
        
        HxMousePointer_Cross = 2,
        
        HxMousePointer_IBeam = 3,
        
        HxMousePointer_Icon = 4,
        
        HxMousePointer_Size = 5,
        
        HxMousePointer_SizeNESW = 6,
        
        HxMousePointer_SizeNS = 7,
        
        HxMousePointer_SizeNWSE = 8,
        
        HxMousePointer_SizeEW = 9,
        
        HxMousePointer_UpArrow = 10,
        
        HxMousePointer_Hourglass = 11,
        
        HxMousePointer_NoDrop = 12,
        
        HxMousePointer_ArrowHourglass = 13,
        
        HxMousePointer_ArrowQuestion = 14,
        
        HxMousePointer_SizeAll = 15,
        
        HxMousePointer_Custom = 99,
    }

    [Guid("314111BE-A502-11D2-BBCA-00C04F8EC294")]
    public enum HxBorderStyle {
        
        HxBorderStyle_None = 0,
        
        HxBorderStyle_FixedSingle = 1,
    }

    [Guid("314111BF-A502-11D2-BBCA-00C04F8EC294")]
    public enum HxAppearanceConstant {
        
        HxAppearance_Flat = 0,
        
        HxAppearance_3D = 1,
    }

    [Guid("31411231-A502-11D2-BBCA-00C04F8EC294")]
    public enum HxFontSourceConstant {
        
        HxFontCollection = 0,
        
        HxFontExternal = 1,
    }

    /// <summary>
    /// Members are extern and marked for the runtime, which forwards each call to the underlying
    /// COM object by DispId. ComSourceInterfaces names the event source, listed as a
    /// double-null-terminated string.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("314111C6-A502-11D2-BBCA-00C04F8EC294")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MSHelpControls.IHxIndexViewEvents\0\0")]
    public class HxIndexCtrlClass : IHxIndexView, HxIndexCtrl, IHxIndexViewEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x4002)]
        public virtual extern void SelectItem([In]int iItem);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x4003)]
        public virtual extern void ClickItem([In]int iItem);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-550)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(-512)]
        [SpecialName]
        public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);
        
        /// <summary>
        /// Adding or removing handlers on these events goes through the provider named on
        /// IHxIndexViewEvents_Event.
        /// </summary>
        public virtual extern event IHxIndexViewEvents_ItemClickEventHandler ItemClick;
        
        public virtual extern event IHxIndexViewEvents_ItemSelectEventHandler ItemSelect;
    }

    /// <summary>
    /// Creatable class for the tree control; calls go straight to the COM object and its events are
    /// served by IHxTreeViewEvents_EventProvider.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("314111B8-A502-11D2-BBCA-00C04F8EC294")]
    [ComSourceInterfaces("MSHelpControls.IHxTreeViewEvents\0\0")]
    public class HxTocCtrlClass : IHxTreeView, HxTocCtrl, IHxTreeViewEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-550)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(-512)]
        [SpecialName]
        public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)] stdole.StdFont ppFont);
        
        /// <summary>
        /// Marshals the URL as a BSTR and dispatches by the same DispId as IHxTreeView.Synchronize.
        /// </summary>
        [DispId(0x1005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Synchronize([In][MarshalAs(UnmanagedType.BStr)] string bstrURL);
        
        /// <summary>
        /// Subscribing here ends in the tree provider's add, which advises a sink helper for this
        /// handler.
        /// </summary>
        public virtual extern event IHxTreeViewEvents_NodeClickEventHandler NodeClick;
        
        public virtual extern event IHxTreeViewEvents_NodeRightClickEventHandler NodeRightClick;
    }
}
