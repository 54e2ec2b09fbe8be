/// <summary>
/// The plug-in's log line, as VideoPlayer writes it (global::ErrorLog.Log): an info line through
/// HttpRequests.Logs.
/// </summary>
public static class ErrorLog
{
    public static void Log(string message)
    {
        HttpRequests.Logs.LogLongTextG(message);
    }
}
