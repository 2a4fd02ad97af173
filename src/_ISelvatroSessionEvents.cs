/*
 * Declares the dispatch interface for per-session events, a delegate matching each of its four
 * methods, and an enum whose members name the DispIds those methods use. Unlike the
 * application-level session events, progress and status here pass no session argument, so a sink
 * tells sessions apart only by the source it is connected to.
 */
namespace TToolsCOMLib {
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Each value equals a DispId below, so the enum and the interface must be changed together. For
  /// example, DISPID_TSESSNEVENT_FINISHED = 2 matches OnSessionFinished.
  /// </summary>
  public enum SessionEventDispId {
    
    DISPID_TSESSNEVENT_STARTED = 1,
    
    DISPID_TSESSNEVENT_FINISHED = 2,
    
    DISPID_TSESSNEVENT_PROGRESS = 3,
    
    DISPID_TSESSNEVENT_STATUS = 4,
  }
  
  [ComVisible(false)]
  public delegate void _ISelvatroSessionEvents_OnSessionStartedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object session);
  
  [ComVisible(false)]
  public delegate void _ISelvatroSessionEvents_OnSessionFinishedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object session, 
                                                                           int result);
  
  [ComVisible(false)]
  public delegate void _ISelvatroSessionEvents_OnSessionProgressEventHandler(int progress);
  
  [ComVisible(false)]
  public delegate void _ISelvatroSessionEvents_OnSessionStatusEventHandler([MarshalAs(UnmanagedType.BStr)] string text);
  
  [ComImport()]
  [Guid("7FA8FCAD-30D0-4200-AC5E-8D0B8EEE65FC")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _ISelvatroSessionEvents {
    
    [DispId(1)]
    void OnSessionStarted([MarshalAs(UnmanagedType.IDispatch)] object session);
    
    [DispId(2)]
    void OnSessionFinished([MarshalAs(UnmanagedType.IDispatch)] object session, 
                           int result);
    
    /// <summary>
    /// Progress arrives here as an int, not the byte used by the application-level progress event.
    /// </summary>
    [DispId(3)]
    void OnSessionProgress(int progress);
    
    [DispId(4)]
    void OnSessionStatus([MarshalAs(UnmanagedType.BStr)] string text);
  }
}
