// Stand-in part: what both help control stand-ins in this folder share. It finds their one
// connection point; Refresh and the Font put do nothing, as there is nothing drawn.
namespace HelpControlStubs
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class ControlStub : IConnectionPointContainer
    {
        
        public readonly ConnectionPoint Events;
        
        protected ControlStub(Guid eventsIID)
        {
            this.Events = new ConnectionPoint(this, eventsIID);
        }
        
        public void Refresh()
        {
        }
        
        public void let_Font(stdole.StdFont ppFont)
        {
        }
        
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.Events.Find(riid);
        }
        
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
