namespace MSHelpControls {
    
    
    internal sealed partial class IHxTreeViewEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, as removing the
        /// last handler does. Dispose calls it; with no connection point held it does nothing.
        /// </summary>
        public void Finalize() {
            lock (this) {
                if ((this.m_ConnectionPoint != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IHxTreeViewEvents_SinkHelper helper = ((IHxTreeViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
