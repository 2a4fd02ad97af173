/*
 * Declares the sink for command events: it implements _ISelvatroCommandEvents and raises the
 * matching event for each call it receives.
 */
namespace TToolsCOMLib {
  using System.Runtime.InteropServices;
  
  
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ISelvatroCommandEvents_SinkHelper : EventSinkHelper, _ISelvatroCommandEvents {
    
    public event _ISelvatroCommandEvents_OnExecuteEventHandler OnExecute;
    
    public event _ISelvatroCommandEvents_OnExecuteFailedEventHandler OnExecuteFailed;
    
    public _ISelvatroCommandEvents_SinkHelper() : base(typeof(_ISelvatroCommandEvents).GUID) {
    }
    
    void _ISelvatroCommandEvents.OnExecute(object command, object argument) {
      OnExecute?.Invoke(command, argument);
    }
    
    void _ISelvatroCommandEvents.OnExecuteFailed(object command, int error) {
      OnExecuteFailed?.Invoke(command, error);
    }
  }
}
