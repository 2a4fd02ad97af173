/*
 * Tests that the sinks receive, by DispId, each event that the stand-in source raises.
 */
namespace TToolsCOMLib.Tests {
  using System;
  using System.Collections.Generic;
  using TToolsCOMLib.Stubs;
  using Xunit;
  
  
  public class SinkTests {
    
    [Fact]
    public void AppEventsReachTheirHandlersUntilUnadvise() {
      var app = new TToolsAppStandIn(typeof(_ITToolsAppEvents));
      var sink = new _ITToolsAppEvents_SinkHelper();
      var got = new List<string>();
      sink.OnProjectLoaded += prj => got.Add($"loaded {prj}");
      sink.OnSessionStarted += sess => got.Add($"started {sess}");
      sink.OnSessionEnded += (sess, lRes) => got.Add($"ended {sess} {lRes}");
      sink.OnSessionProgress += (sess, bPercent) => got.Add($"progress {sess} {bPercent}");
      sink.OnSessionStatus += (sess, text) => got.Add($"status {sess} {text}");
      sink.Advise(app);
      app.Raise(1, "prj");
      app.Raise(2, 7);
      // A negative result checks that lRes passes through with its sign intact.
      app.Raise(3, 7, -1);
      app.Raise(4, 7, (byte)40);
      app.Raise(5, 7, "busy");
      sink.Unadvise();
      // The second Unadvise tests the guard: point is already null, so it returns without touching
      // the source.
      sink.Unadvise();
      // Raised after Unadvise, so "started 8" must not appear in got.
      app.Raise(2, 8);
      // Assert.Equal compares the order as well, so each raise must reach exactly one handler,
      // once, in the order raised.
      Assert.Equal(new[] { "loaded prj", "started 7", "ended 7 -1", "progress 7 40", "status 7 busy" }, got);
    }
    
    [Fact]
    public void SessionEventsArriveByTheDispIdsTheEnumNames() {
      var session = new TToolsAppStandIn(typeof(_ISelvatroSessionEvents));
      var sink = new _ISelvatroSessionEvents_SinkHelper();
      var got = new List<string>();
      sink.OnSessionStarted += sess => got.Add($"started {sess}");
      sink.OnSessionFinished += (sess, result) => got.Add($"finished {sess} {result}");
      sink.OnSessionProgress += progress => got.Add($"progress {progress}");
      sink.OnSessionStatus += text => got.Add($"status {text}");
      sink.Advise(session);
      // Using the enum instead of literals makes the test fail if the enum values and the
      // interface's DispId attributes drift apart, since Raise's Single throws when no method
      // matches.
      session.Raise((int)SessionEventDispId.DISPID_TSESSNEVENT_STARTED, "s");
      session.Raise((int)SessionEventDispId.DISPID_TSESSNEVENT_FINISHED, "s", 3);
      // 300 is above any percentage, showing that neither the sink nor the source checks the
      // range.
      session.Raise((int)SessionEventDispId.DISPID_TSESSNEVENT_PROGRESS, 300);
      session.Raise((int)SessionEventDispId.DISPID_TSESSNEVENT_STATUS, "busy");
      Assert.Equal(new[] { "started s", "finished s 3", "progress 300", "status busy" }, got);
    }
    
    [Fact]
    public void CommandEventsArriveWithTheOptionalArgumentMissingWhenLeftOut() {
      var command = new TToolsAppStandIn(typeof(_ISelvatroCommandEvents));
      var sink = new _ISelvatroCommandEvents_SinkHelper();
      var got = new List<object>();
      sink.OnExecute += (cmd, arg) => got.AddRange(new[] { cmd, arg });
      sink.OnExecuteFailed += (cmd, error) => got.AddRange(new[] { cmd, error });
      sink.Advise(command);
      command.Raise(1, "c", "arg");
      // The argument is left out, so Raise pads it with Type.Missing and the handler records that
      // value.
      command.Raise(1, "c");
      command.Raise(2, "c", 5);
      // Elements are compared with Equals, so the boxed error 5 matches the literal 5.
      Assert.Equal(new object[] { "c", "arg", "c", Type.Missing, "c", 5 }, got);
    }
  }
}
