/*
 * Declares the sink for session events: it implements _ISelvatroSessionEvents and raises the
 * matching event for each call it receives.
 */
namespace TToolsCOMLib {
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// ClassInterfaceType.None generates no class interface, so COM callers reach this object only
  /// through the event interface it implements.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ISelvatroSessionEvents_SinkHelper : EventSinkHelper, _ISelvatroSessionEvents {
    
    public event _ISelvatroSessionEvents_OnSessionStartedEventHandler OnSessionStarted;
    
    public event _ISelvatroSessionEvents_OnSessionFinishedEventHandler OnSessionFinished;
    
    public event _ISelvatroSessionEvents_OnSessionProgressEventHandler OnSessionProgress;
    
    public event _ISelvatroSessionEvents_OnSessionStatusEventHandler OnSessionStatus;
    
    /// <summary>
    /// The base keeps this GUID and Advise looks up the source's connection point with it, so this
    /// sink can connect only to a source of session events.
    /// </summary>
    public _ISelvatroSessionEvents_SinkHelper() : base(typeof(_ISelvatroSessionEvents).GUID) {
    }
    
    /// <summary>
    /// Each interface method fires its event only when a handler is attached; with none, the call
    /// simply returns and the event is dropped.
    /// </summary>
    void _ISelvatroSessionEvents.OnSessionStarted(object session) {
      OnSessionStarted?.Invoke(session);
    }
    
    void _ISelvatroSessionEvents.OnSessionFinished(object session, int result) {
      OnSessionFinished?.Invoke(session, result);
    }
    
    /// <summary>
    /// The value is passed on as is; no percent range is enforced, so 300 arrives as 300.
    /// </summary>
    void _ISelvatroSessionEvents.OnSessionProgress(int progress) {
      OnSessionProgress?.Invoke(progress);
    }
    
    void _ISelvatroSessionEvents.OnSessionStatus(string text) {
      OnSessionStatus?.Invoke(text);
    }
  }
}
