/*
 * Declares the sink for application events: it implements _ITToolsAppEvents and raises the matching
 * event for each call it receives.
 */
namespace TToolsCOMLib {
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// With no class interface generated, the source can call this object only through
  /// _ITToolsAppEvents.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ITToolsAppEvents_SinkHelper : EventSinkHelper, _ITToolsAppEvents {
    
    public event _ITToolsAppEvents_OnProjectLoadedEventHandler OnProjectLoaded;
    
    public event _ITToolsAppEvents_OnSessionStartedEventHandler OnSessionStarted;
    
    public event _ITToolsAppEvents_OnSessionEndedEventHandler OnSessionEnded;
    
    public event _ITToolsAppEvents_OnSessionProgressEventHandler OnSessionProgress;
    
    public event _ITToolsAppEvents_OnSessionStatusEventHandler OnSessionStatus;
    
    /// <summary>
    /// Passing the interface GUID to the base makes Advise connect only to sources that expose a
    /// connection point for application events.
    /// </summary>
    public _ITToolsAppEvents_SinkHelper() : base(typeof(_ITToolsAppEvents).GUID) {
    }
    
    void _ITToolsAppEvents.OnProjectLoaded(object pPrjDisp) {
      // The ?. operator reads the event once, so a handler removed between the check and the call
      // cannot cause a null reference; with no handler the call does nothing.
      OnProjectLoaded?.Invoke(pPrjDisp);
    }
    
    void _ITToolsAppEvents.OnSessionStarted(int sess) {
      OnSessionStarted?.Invoke(sess);
    }
    
    void _ITToolsAppEvents.OnSessionEnded(int sess, int lRes) {
      OnSessionEnded?.Invoke(sess, lRes);
    }
    
    /// <summary>
    /// As a byte, bPercent can only be 0 to 255; it reaches the handler unchanged.
    /// </summary>
    void _ITToolsAppEvents.OnSessionProgress(int sess, byte bPercent) {
      OnSessionProgress?.Invoke(sess, bPercent);
    }
    
    void _ITToolsAppEvents.OnSessionStatus(int sess, string bstrText) {
      OnSessionStatus?.Invoke(sess, bstrText);
    }
  }
}
