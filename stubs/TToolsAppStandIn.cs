/*
 * Stand-in for the COM server application, which cannot be had here. One object plays one event
 * source (the application, a session or a command) and calls its advised sinks by DispId, as
 * IDispatch::Invoke does.
 */
namespace TToolsCOMLib.Stubs {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  
  
  public sealed class TToolsAppStandIn : IConnectionPointContainer, IConnectionPoint {
    
    private readonly Type events;
    
    private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
    
    private int lastCookie;
    
    public TToolsAppStandIn(Type events) {
      this.events = events;
    }
    
    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
      if (riid != events.GUID) throw new COMException("CONNECT_E_NOCONNECTION", unchecked((int)0x80040200));
      ppCP = this;
    }
    
    /// <summary>
    /// Any object is stored without checking that it implements the event interface, unlike COM
    /// connection points, which reject such a sink with CONNECT_E_CANNOTCONNECT.
    /// </summary>
    public void Advise(object pUnkSink, out int pdwCookie) {
      pdwCookie = ++lastCookie;
      sinks[pdwCookie] = pUnkSink;
    }
    
    public void Unadvise(int dwCookie) {
      sinks.Remove(dwCookie);
    }
    
    public void Raise(int dispId, params object[] args) {
      MethodInfo method = events.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
      object[] all = args.Concat(Enumerable.Repeat(Type.Missing, method.GetParameters().Length - args.Length)).ToArray();
      foreach (object sink in sinks.Values.ToList()) method.Invoke(sink, all);
    }
    
    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
    
    public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
    
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
    
    public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
  }
}
