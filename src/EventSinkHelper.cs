/*
 * Declares the base of the event sinks: it connects a sink to the connection point of a source for
 * the sink's dispatch interface, and disconnects it again.
 */
namespace TToolsCOMLib {
  using System;
  using System.Runtime.InteropServices.ComTypes;
  
  
  public abstract class EventSinkHelper {
    
    private Guid iid;
    
    private IConnectionPoint point;
    
    private int cookie;
    
    protected EventSinkHelper(Guid iid) {
      this.iid = iid;
    }
    
    public void Advise(object source) {
      ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out point);
      point.Advise(this, out cookie);
    }
    
    public void Unadvise() {
      if (point == null) return;
      point.Unadvise(cookie);
      point = null;
      cookie = 0;
    }
  }
}
