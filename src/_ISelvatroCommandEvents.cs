/*
 * Declares the dispatch interface for command events, raised when a command ran or failed, and a
 * delegate matching each of its two methods for managed subscribers. Both events pass an IDispatch
 * object first, which a handler must call late-bound or cast to an interface it knows.
 */
namespace TToolsCOMLib {
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The second argument is Optional and marshaled as a VARIANT, so the sender may leave it out and
  /// a handler must cope with it being absent.
  /// </summary>
  [ComVisible(false)]
  public delegate void _ISelvatroCommandEvents_OnExecuteEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object command, 
                                                                   [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object argument);
  
  [ComVisible(false)]
  public delegate void _ISelvatroCommandEvents_OnExecuteFailedEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object command, 
                                                                         [In()] int error);
  
  [ComImport()]
  [Guid("E44C62E2-C57F-4FE6-98DB-E975115A8546")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _ISelvatroCommandEvents {
    
    [DispId(1)]
    void OnExecute([In()] [MarshalAs(UnmanagedType.IDispatch)] object command, 
                   [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object argument);
    
    [DispId(2)]
    void OnExecuteFailed([In()] [MarshalAs(UnmanagedType.IDispatch)] object command, 
                         [In()] int error);
  }
}
