// Stand-in part: the connection point of the help control stand-ins in this folder. The real
// controls are COM objects that can't be had on this machine; this keeps the advised sinks.
namespace HelpControlStubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConnectionPoint : IConnectionPoint
    {
        
        /// <summary>
        /// What COM answers when a container has no connection point for an interface, or a
        /// cookie names no connection.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        
        private IConnectionPointContainer container;
        
        private Guid iid;
        
        private SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        
        private int lastCookie;
        
        public ConnectionPoint(IConnectionPointContainer container, Guid iid)
        {
            this.container = container;
            this.iid = iid;
        }
        
        /// <summary>
        /// The container's FindConnectionPoint: this point for its own interface, handed out as a
        /// COM object as a real control does.
        /// </summary>
        public IConnectionPoint Find(Guid riid)
        {
            if ((riid != this.iid))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            return ((IConnectionPoint)(Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(this), typeof(ComObject))));
        }
        
        /// <summary>
        /// The sinks advised now, in the order they were advised.
        /// </summary>
        public List<T> Sinks<T>()
        {
            lock (this.sinks)
            {
                List<T> list = new List<T>();
                foreach (object sink in this.sinks.Values)
                {
                    list.Add(((T)(sink)));
                }
                return list;
            }
        }
        
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (this.sinks)
            {
                pdwCookie = ++this.lastCookie;
                this.sinks.Add(pdwCookie, pUnkSink);
            }
        }
        
        public void Unadvise(int dwCookie)
        {
            lock (this.sinks)
            {
                if (!this.sinks.Remove(dwCookie))
                {
                    throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }
        }
        
        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = this.iid;
        }
        
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this.container;
        }
        
        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// A COM class to wrap the point in, so that Marshal.ReleaseComObject takes it.
        /// </summary>
        [ComImport]
        [Guid("88299b3a-b3d6-4b91-b99a-61df86788d0b")]
        private class ComObject
        {
        }
    }
}
