/*
 * Declares the dispatch interface through which the application raises project and session events,
 * and one delegate per event with the same parameters so managed code can attach each event as a
 * handler. Calls arrive through IDispatch by DispId, so the sender and receiver must agree on the
 * DispId numbers; method names and order do not decide which method runs.
 */
namespace TToolsCOMLib {
  using System.Runtime.InteropServices;
  
  
  [ComVisible(false)]
  public delegate void _ITToolsAppEvents_OnProjectLoadedEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object pPrjDisp);
  
  /// <summary>
  /// The sess handle is an int. The INT_PTR alias name is informational only and does not change
  /// marshaling, so the value crosses as 32 bits.
  /// </summary>
  [ComVisible(false)]
  public delegate void _ITToolsAppEvents_OnSessionStartedEventHandler([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess);
  
  [ComVisible(false)]
  public delegate void _ITToolsAppEvents_OnSessionEndedEventHandler([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess, 
                                                                    [In()] int lRes);
  
  /// <summary>
  /// bPercent is a byte, so any progress value a handler receives lies between 0 and 255.
  /// </summary>
  [ComVisible(false)]
  public delegate void _ITToolsAppEvents_OnSessionProgressEventHandler([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess, 
                                                                       [In()] byte bPercent);
  
  [ComVisible(false)]
  public delegate void _ITToolsAppEvents_OnSessionStatusEventHandler([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess, 
                                                                     [In()] [MarshalAs(UnmanagedType.BStr)] string bstrText);
  
  [ComImport()]
  [Guid("E386B5B6-959F-46D8-95F6-D6617C160060")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _ITToolsAppEvents {
    
    [DispId(1)]
    void OnProjectLoaded([In()] [MarshalAs(UnmanagedType.IDispatch)] object pPrjDisp);
    
    [DispId(2)]
    void OnSessionStarted([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess);
    
    [DispId(3)]
    void OnSessionEnded([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess, 
                        [In()] int lRes);
    
    [DispId(4)]
    void OnSessionProgress([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess, 
                           [In()] byte bPercent);
    
    [DispId(5)]
    void OnSessionStatus([In()] [ComAliasName("TToolsCOMLib.INT_PTR")] int sess, 
                         [In()] [MarshalAs(UnmanagedType.BStr)] string bstrText);
  }
}
