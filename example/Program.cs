/*
 * Example: connects sinks to stand-ins for the application, a session and a command, prints each
 * event they raise, then disconnects.
 */
namespace TToolsCOMLib.Example {
  using System;
  using TToolsCOMLib.Stubs;
  
  
  public static class Program {
    
    public static void Main() {
      // The source is built for one event interface, and its FindConnectionPoint accepts only that
      // interface's GUID, so the sink below must be the matching helper or Advise throws a
      // COMException.
      var app = new TToolsAppStandIn(typeof(_ITToolsAppEvents));
      var sink = new _ITToolsAppEvents_SinkHelper();
      sink.OnProjectLoaded += prj => Console.WriteLine($"OnProjectLoaded {prj}");
      sink.OnSessionStarted += sess => Console.WriteLine($"OnSessionStarted {sess}");
      sink.OnSessionEnded += (sess, lRes) => Console.WriteLine($"OnSessionEnded {sess} {lRes}");
      sink.OnSessionProgress += (sess, bPercent) => Console.WriteLine($"OnSessionProgress {sess} {bPercent}%");
      sink.OnSessionStatus += (sess, text) => Console.WriteLine($"OnSessionStatus {sess} {text}");
      // Advise asks the source for the connection point of the sink's interface and registers the
      // sink under a cookie; anything raised before this line reaches no handler.
      sink.Advise(app);
      // Raise picks the event method whose DispId attribute equals the first number and calls it
      // on each advised sink with the remaining values; the sink's interface method then fires the
      // handler above.
      app.Raise(1, "project.ttp");
      app.Raise(2, 7);
      // The byte cast is needed because reflection does not narrow an int to the byte parameter
      // and the call would throw.
      app.Raise(4, 7, (byte)50);
      app.Raise(5, 7, "copying");
      app.Raise(3, 7, 0);
      sink.Unadvise();
      // Unadvise removed the only cookie, so this raise finds no sink and nothing is printed for
      // session 8.
      app.Raise(2, 8);
      Console.WriteLine("After Unadvise: nothing arrives.");
      
      var session = new TToolsAppStandIn(typeof(_ISelvatroSessionEvents));
      var sessionSink = new _ISelvatroSessionEvents_SinkHelper();
      sessionSink.OnSessionStarted += sess => Console.WriteLine($"Session OnSessionStarted {sess}");
      sessionSink.OnSessionProgress += progress => Console.WriteLine($"Session OnSessionProgress {progress}%");
      sessionSink.OnSessionStatus += text => Console.WriteLine($"Session OnSessionStatus {text}");
      sessionSink.OnSessionFinished += (sess, result) => Console.WriteLine($"Session OnSessionFinished {sess} {result}");
      sessionSink.Advise(session);
      session.Raise(1, "session 7");
      session.Raise(3, 75);
      session.Raise(4, "verifying");
      session.Raise(2, "session 7", 0);
      sessionSink.Unadvise();
      
      var command = new TToolsAppStandIn(typeof(_ISelvatroCommandEvents));
      var commandSink = new _ISelvatroCommandEvents_SinkHelper();
      commandSink.OnExecute += (cmd, arg) => Console.WriteLine($"Command OnExecute {cmd} {(arg == Type.Missing ? "(no argument)" : arg)}");
      commandSink.OnExecuteFailed += (cmd, error) => Console.WriteLine($"Command OnExecuteFailed {cmd} 0x{error:X8}");
      commandSink.Advise(command);
      command.Raise(1, "copy", "a.txt");
      // With fewer values than parameters, Raise pads the rest with Type.Missing, so this prints
      // "(no argument)".
      command.Raise(1, "copy");
      // unchecked is required because 0x80004005 exceeds int.MaxValue; the X8 format prints it
      // back as 80004005.
      command.Raise(2, "copy", unchecked((int)0x80004005));
      commandSink.Unadvise();
    }
  }
}
