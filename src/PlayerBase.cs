using System;
using System.Collections;
using UnityEngine;

namespace HttpRequests
{
    /// <summary>
    /// A player shown as a page in a web view. The page's messages come back to OnMessage, which
    /// hands them to the owner's onMessage; closing the page calls the owner's onClose.
    /// </summary>
    public class PlayerBase
    {
        private readonly Action onClose;
        private readonly Action<string> onMessage;
        private Action onLoaded;

        public PlayerBase(Action onClose, Action<string> onMessage)
        {
            this.onClose = onClose;
            this.onMessage = onMessage;
            WebView = new WebViewObject();
            WebView.Init(OnMessage);
        }

        public string PageName { get; set; }

        /// <summary>
        /// The web view the pages are shown in and the player's scripts run in.
        /// </summary>
        public WebViewObject WebView { get; }

        public void ShowPage(string name, int left, int top, int right, int bottom, string html)
        {
            WebView.SetMargins(left, top, right, bottom);
            WebView.LoadHTML(html, name);
            WebView.SetVisible(true);
        }

        /// <summary>
        /// Shows the page on the next frame, then calls the onLoaded of the last LoadMedia.
        /// </summary>
        public void ShowPageDeferred(string name, int left, int top, int right, int bottom, string html)
        {
            CoroutineManager.Instance.StartRoutine(ShowNextFrame(name, left, top, right, bottom, html));
        }

        public void ClosePage()
        {
            WebView.SetVisible(false);
            onClose?.Invoke();
        }

        /// <summary>
        /// Takes the media about to be shown; onLoaded runs once its page is shown.
        /// </summary>
        public virtual void LoadMedia(string url, string mimeType, Action onLoaded)
        {
            this.onLoaded = onLoaded;
        }

        public virtual void LoadVideoMp4(string url, string mimeType)
        {
        }

        public virtual void RefreshState()
        {
        }

        protected virtual void ResetPlayback()
        {
            onLoaded = null;
        }

        protected virtual void OnMessage(string message)
        {
            ForwardMessageBase(message);
        }

        protected virtual void ForwardMessageBase(string message)
        {
            onMessage?.Invoke(message);
        }

        private IEnumerator ShowNextFrame(string name, int left, int top, int right, int bottom, string html)
        {
            yield return null;
            ShowPage(name, left, top, right, bottom, html);
            Action loaded = onLoaded;
            onLoaded = null;
            loaded?.Invoke();
        }
    }
}
