// Stand-in for the web view plug-in (a page renderer that can't be had here): only the members
// the plug-in calls. It records the pages shown and the scripts run, and logs them; a run plays
// the page's part by posting a page message back with PostMessage.
using System;
using System.Collections.Generic;
using UnityEngine;

public class WebViewObject
{
    private Action<string> callback;

    /// <summary>The pages loaded, in order: their name and HTML.</summary>
    public readonly List<(string name, string html)> Pages = new List<(string, string)>();

    /// <summary>The scripts run in the page, in order.</summary>
    public readonly List<string> Scripts = new List<string>();

    public bool Visible { get; private set; }

    public void Init(Action<string> cb) => callback = cb;

    public void LoadHTML(string html, string name)
    {
        Pages.Add((name, html));
        Debug.Log("WebView.LoadHTML " + name);
    }

    public void SetMargins(int left, int top, int right, int bottom) { }

    public void SetVisible(bool visible)
    {
        Visible = visible;
        Debug.Log("WebView.SetVisible " + visible);
    }

    public void EvaluateJS(string js)
    {
        Scripts.Add(js);
        Debug.Log("WebView.EvaluateJS " + js);
    }

    /// <summary>A message from the page, as its script would post it.</summary>
    public void PostMessage(string message) => callback?.Invoke(message);
}
