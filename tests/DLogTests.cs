/*
 * Tests DLog by capturing console output: Debug depends on the static Enabled flag, Warn and Error
 * ignore it, and braces are only parsed when arguments are given.
 */
using System;
using System.IO;
using Xunit;

public class DLogTests {
  static string Capture (Action act)
  {
    var writer = new StringWriter ();
    var old = Console.Out;
    Console.SetOut (writer);
    // Restoring in finally keeps later tests on the real console even if act throws.
    try { act (); } finally { Console.SetOut (old); }
    return writer.ToString ();
  }

  [Fact]
  public void DebugLogsOnlyWhileEnabled ()
  {
    DLog.Enabled = false;
    // Formatting "{0" would throw, so empty output shows disabled calls skip formatting.
    Assert.Equal ("", Capture (() => DLog.Debug ("{0", 1)));
    DLog.Enabled = true;
    Assert.Equal ("a 1\n", Capture (() => DLog.Debug ("a {0}", 1)));
  }

  [Fact]
  public void WarnAndErrorLogAtTheirLevelsWhileDisabled ()
  {
    DLog.Enabled = false;
    object none = null;
    Assert.Equal ("Warning: w 2\nError: {x}\nError: null\n", Capture (() => { DLog.Warn ("w {0}", 2); DLog.Error ("{x}"); DLog.Error (none); }));
  }

  [Fact]
  public void UnmatchedBraceWithArgsThrows ()
  {
    Assert.Throws<FormatException> (() => DLog.Error ("{0", 1));
  }
}
