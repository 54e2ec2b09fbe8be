/// <summary>
/// The plug-in's error log, outside its namespace: each line goes to the SDK log at error level.
/// </summary>
public static class ErrorLog
{
    public static void Log(string message)
    {
        HttpRequests.Logs.ErrorTextK(message);
    }
}
