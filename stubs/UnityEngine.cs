// Stands in for Unity's Debug: writes each message to the console, marked by level.
namespace UnityEngine {
  static public class Debug {
    static public void Log (object message) { System.Console.WriteLine (message); }
    static public void LogWarning (object message) { System.Console.WriteLine ("Warning: " + message); }
    static public void LogError (object message) { System.Console.WriteLine ("Error: " + message); }
  }
}
