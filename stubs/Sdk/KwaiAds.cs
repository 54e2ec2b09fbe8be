// Stand-in for the Kwai ad SDK, an outside ad service that can't be had here: only the members
// the plug-in calls. The ads record what they are asked (priority, configuration, load) and log
// it; their events (RevenuePaid, Ready, LoadFailed) are plain delegates that a run raises, and the
// start-up callbacks it is handed are kept in KwaiAdSdk.StartCallbacks for a run to answer.
using System;
using System.Collections.Generic;
using HttpRequests;
using UnityEngine;

public static class KwaiAdSdk
{
    /// <summary>The start-up callbacks handed to the SDK, in order: (success, code, message).</summary>
    public static readonly List<Action<bool, int, string>> StartCallbacks = new List<Action<bool, int, string>>();

    public static void Start(Action<bool, int, string> onStarted)
    {
        StartCallbacks.Add(onStarted);
        Debug.Log("KwaiAdSdk.Start");
    }
}

public class InterstitialAd
{
    public Action<string, double> RevenuePaid;

    public Action Ready;

    public int Priority { get; set; }

    public ReportRow Row { get; private set; }

    public bool Loaded { get; private set; }

    public void Configure(ReportRow row)
    {
        Row = row;
        Debug.Log("Kwai InterstitialAd.Configure " + row.Detail);
    }

    public void Load()
    {
        Loaded = true;
        Debug.Log("Kwai InterstitialAd.Load " + Row?.Detail + " priority " + Priority);
    }

    public string GetUnitId() => Row?.Detail;
}

public class VideoAd
{
    public Action<string, double> RevenuePaid;

    public Action LoadFailed;

    public int Priority { get; set; }

    public ReportRow Row { get; private set; }

    public bool Loaded { get; private set; }

    public void Configure(ReportRow row)
    {
        Row = row;
        Debug.Log("Kwai VideoAd.Configure " + row.Footer);
    }

    public void Load()
    {
        Loaded = true;
        Debug.Log("Kwai VideoAd.Load " + Row?.Footer + " priority " + Priority);
    }

    public string GetUnitId() => Row?.Footer;
}

public class AdEventSource
{
    public string UnitId;

    public string GetUnitId() => UnitId;
}

public class PlatformEventSource
{
    public string UnitId;

    public string GetUnitId() => UnitId;
}
