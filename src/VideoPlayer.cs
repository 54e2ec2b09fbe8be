/*
 * Shows media in a web view and relays events from the page back to C# callers. Each load method
 * builds an HTML page by putting a source fragment for the URL and MIME type into a shared
 * template. It logs that HTML and shows it either at once through ShowPage or after base.LoadMedia
 * through ShowPageDeferred. The isPlaying flag chooses the autoplay fragment in both the built
 * page and the ApplyPlayingState script, so it must be set before a load or refresh to take
 * effect. Strings the page sends back arrive in OnMessage, which matches them against event keys
 * and raises the public Action callbacks.
 */
using System;

namespace HttpRequests
{
    public class VideoPlayer : PlayerBase
	{
		/// <summary>
		/// Event callbacks raised from OnMessage or its helpers; each is called with ?. so one left
		/// null is skipped without error.
		/// </summary>
		public Action OnPlaying;
		
		public Action OnPaused;
		
		public Action OnReady;
		
		public Action OnBuffering;
		
		public Action OnSeeked;
		
		public Action OnEnded;
		
		public Action OnClosed;
		
		public Action OnError;
		
		/// <summary>
		/// Receives only the text after the '@' separator of a data message, as split out by
		/// HandleDataMessage.
		/// </summary>
		public Action<string> OnDataMessage;
		
		public Action OnCompleted;
		
		/// <summary>
		/// Backing flag shared by IsPlaying and every GetPlaying and SetPlaying method;
		/// BuildPlayerHtml and ApplyPlayingState read it to pick the autoplay fragment.
		/// </summary>
		private bool isPlaying;
		
		/// <summary>
		/// Sends StopScript, the same script that EvaluateResetScript and EvaluateReloadScript
		/// send.
		/// </summary>
		public void EvaluateStopScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.StopScript());
		}
		
		/// <summary>
		/// Returns the same flag as the IsPlaying getter, as do the other GetPlaying methods.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying1()
		{
			return isPlaying;
		}
		
		public bool IsPlaying
		{
			get
			{
				return isPlaying;
			}
			set
			{
				isPlaying = value;
			}
		}

		/// <summary>
		/// Builds the page and shows it at once under the video page name, passing zero for all
		/// four numeric ShowPage arguments; base.LoadMedia is not called, so no onLoaded callback
		/// is involved.
		/// </summary>
		public virtual void LoadVideo(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			// The whole generated page is logged between a prefix and a suffix, so the log entry
			// grows with the template and the URL.
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadVideoLogPrefix() + html + HttpSupport.EventKeys.LoadVideoLogSuffix());
			ShowPage(HttpSupport.EventKeys.VideoPageName(), 0, 0, 0, 0, html);
		}
		
		/// <summary>
		/// Writes the flag without sending any script; the page only reflects it after the next
		/// load or RefreshState.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPlaying1(bool value)
		{
			isPlaying = value;
		}

		/// <summary>
		/// Same steps as LoadStream: immediate ShowPage under the stream page name with the stream
		/// log markers.
		/// </summary>
		public virtual void LoadStreamSource(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadStreamLogPrefix() + html + HttpSupport.EventKeys.LoadStreamLogSuffix());
			ShowPage(HttpSupport.EventKeys.StreamPageName(), 0, 0, 0, 0, html);
		}
		
		/// <summary>
		/// Sends RestartScript, the same script the EvaluateReplayScript methods send.
		/// </summary>
		public void EvaluateSeekScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.RestartScript());
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying2()
		{
			return isPlaying;
		}
		
		/// <summary>
		/// Only delegates to the base class.
		/// </summary>
		protected override void ResetPlayback()
		{
			base.ResetPlayback();
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying3()
		{
			return isPlaying;
		}

		/// <summary>
		/// Calls base.LoadMedia rather than this class's override, so the override's own
		/// ShowPageDeferred under the video page name does not also run; the page is then shown
		/// deferred under the deferred page name.
		/// </summary>
		public virtual void LoadVideoAsync(string url, string mimeType = "video/mp4", System.Action onLoaded = null)
		{
			base.LoadMedia(url, mimeType, onLoaded);
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadDeferredLogPrefix() + html + HttpSupport.EventKeys.LoadDeferredLogSuffix());
			ShowPageDeferred(HttpSupport.EventKeys.DeferredPageName(), 0, 0, 0, 0, html);
		}
		
		/// <summary>
		/// Builds a script by appending the autoplay fragment to PlayingStateScript, for example
		/// PlayingStateScript plus AutoplayOn while IsPlaying is true, and runs it in the web view.
		/// </summary>
		private void ApplyPlayingState()
		{
			string script = HttpSupport.EventKeys.PlayingStateScript();
			if (IsPlaying)
			{
				script += HttpSupport.EventKeys.AutoplayOn();
			}
			else
			{
				script += HttpSupport.EventKeys.AutoplayOff();
			}
			WebView.EvaluateJS(script);
		}
		
		public void EvaluateReplayScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.RestartScript());
		}
		
		public void EvaluateMuteScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.MuteScript());
		}

		public virtual void LoadVideoUrl(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadVideoLogPrefix() + html + HttpSupport.EventKeys.LoadVideoLogSuffix());
			ShowPage(HttpSupport.EventKeys.VideoPageName(), 0, 0, 0, 0, html);
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying4()
		{
			return isPlaying;
		}

		public virtual void LoadAudio(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadAudioLogPrefix() + html + HttpSupport.EventKeys.LoadAudioLogSuffix());
			ShowPage(HttpSupport.EventKeys.AudioPageName(), 0, 0, 0, 0, html);
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying5()
		{
			return isPlaying;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPlaying2(bool value)
		{
			isPlaying = value;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying6()
		{
			return isPlaying;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPlaying3(bool value)
		{
			isPlaying = value;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying7()
		{
			return isPlaying;
		}

		/// <summary>
		/// Same steps as LoadVideoAsync, LoadVideoDeferred and LoadVideoBuffered.
		/// </summary>
		public virtual void LoadVideoQueued(string url, string mimeType = "video/mp4", System.Action onLoaded = null)
		{
			base.LoadMedia(url, mimeType, onLoaded);
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadDeferredLogPrefix() + html + HttpSupport.EventKeys.LoadDeferredLogSuffix());
			ShowPageDeferred(HttpSupport.EventKeys.DeferredPageName(), 0, 0, 0, 0, html);
		}
		
		/// <summary>
		/// The base class sees every message first. Each check below is a separate if, not else-if,
		/// so a message matching several keys raises each match in the order written. A null
		/// message throws at the first Equals.
		/// </summary>
		protected override void OnMessage(string message)
		{
			base.OnMessage(message);
			if (message.Equals(HttpSupport.EventKeys.ReadyEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.ReadyEvent());
				OnReady?.Invoke();
			}

			if (message.Equals(HttpSupport.EventKeys.BufferingEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.BufferingEvent());
				OnBuffering?.Invoke();
			}

			if (message.Equals(HttpSupport.EventKeys.SeekedEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.SeekedEvent());
				OnSeeked?.Invoke();
			}

			if (message.Equals(HttpSupport.EventKeys.EndedEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.EndedEvent());
				OnEnded?.Invoke();
			}

			if (message.Equals(HttpSupport.EventKeys.PlayingEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.PlayingEvent());
				OnPlaying?.Invoke();
			}

			if (message.Equals(HttpSupport.EventKeys.PausedEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.PausedEvent());
				OnPaused?.Invoke();
			}

			// Close goes through HandleClose, which closes the page before OnClosed is raised.
			if (message.Equals(HttpSupport.EventKeys.CloseEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.CloseEvent());
				HandleClose();
			}

			if (message.Equals(HttpSupport.EventKeys.ErrorEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.ErrorEvent());
				HandleError();
			}

			// Matched by prefix, not equality, because the payload follows the prefix; the whole
			// message is logged.
			if (message.StartsWith(HttpSupport.EventKeys.DataEventPrefix()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.DataEventLogPrefix() + message);
				HandleDataMessage(message);
			}

			if (message.Equals(HttpSupport.EventKeys.CompletedEvent()))
			{
				global::ErrorLog.Log(HttpSupport.EventKeys.CompletedEvent());
				HandleCompleted();
			}
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPlaying4(bool value)
		{
			isPlaying = value;
		}

		/// <summary>
		/// Overrides the base loader with the immediate ShowPage path under the video page name.
		/// </summary>
		public override void LoadVideoMp4(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadVideoLogPrefix() + html + HttpSupport.EventKeys.LoadVideoLogSuffix());
			ShowPage(HttpSupport.EventKeys.VideoPageName(), 0, 0, 0, 0, html);
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying8()
		{
			return isPlaying;
		}
		
		public void EvaluateResetScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.StopScript());
		}
		
		/// <summary>
		/// Order matters: base state first, then the autoplay script, then the refresh script.
		/// </summary>
		public override void RefreshState()
		{
			base.RefreshState();
			ApplyPlayingState();
			RefreshControls();
		}
		
		/// <summary>
		/// Same three steps, but it calls base.RefreshState directly, so a subclass override of
		/// RefreshState is bypassed here.
		/// </summary>
		public virtual void RefreshStateAlt()
		{
			base.RefreshState();
			ApplyPlayingState();
			RefreshControls();
		}
		
		public void EvaluateNextScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.NextScript());
		}
		
		/// <summary>
		/// Concatenates SourceOpen, url, SourceType, mimeType and SourceClose, then the autoplay
		/// fragment; url and mimeType go in unchanged, and a null one adds nothing. For url
		/// "a.mp4", the default type and a stopped player, the result is SourceOpen + "a.mp4" +
		/// SourceType + "video/mp4" + SourceClose + AutoplayOff.
		/// </summary>
		private string BuildPlayerHtml(string url, string mimeType = "video/mp4")
		{
			string source = HttpSupport.EventKeys.SourceOpen() + url + HttpSupport.EventKeys.SourceType() + mimeType + HttpSupport.EventKeys.SourceClose();
			if (IsPlaying)
			{
				source += HttpSupport.EventKeys.AutoplayOn();
			}
			else
			{
				source += HttpSupport.EventKeys.AutoplayOff();
			}
			// Replace puts the source at every occurrence of the placeholder and returns a new
			// string, so the shared template stays unchanged for later loads.
			return htmlTemplate.Replace(HttpSupport.EventKeys.SourcePlaceholder(), source);
		}
		
		/// <summary>
		/// Places the caller's code unchanged between a prefix and a suffix; EvaluateCustomScriptB
		/// does the same.
		/// </summary>
		public void EvaluateCustomScript(string code)
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.CustomScriptPrefix() + code + HttpSupport.EventKeys.CustomScriptSuffix());
		}
		
		public void EvaluateReplayScriptB()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.RestartScript());
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying9()
		{
			return isPlaying;
		}
		
		public void EvaluateReloadScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.StopScript());
		}
		
		public void EvaluateReplayScriptC()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.RestartScript());
		}
		
		private void HandleCompleted()
		{
			OnCompleted?.Invoke();
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying10()
		{
			return isPlaying;
		}

		/// <summary>
		/// Only delegates to the base class.
		/// </summary>
		protected override void ForwardMessageBase(string message)
		{
			base.ForwardMessageBase(message);
		}
		
		private void HandleError()
		{
			OnError?.Invoke();
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPlaying5(bool value)
		{
			isPlaying = value;
		}

		/// <summary>
		/// Passes both callbacks to the base class, then sets PageName to the player view name.
		/// </summary>
		public VideoPlayer(System.Action onClose, System.Action<string> onMessage) : base(onClose, onMessage)
		{
			PageName = HttpSupport.EventKeys.PlayerViewName();
		}
    
        public virtual void LoadVideoDeferred(string url, string mimeType = "video/mp4", System.Action onLoaded = null)
		{
			base.LoadMedia(url, mimeType, onLoaded);
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadDeferredLogPrefix() + html + HttpSupport.EventKeys.LoadDeferredLogSuffix());
			ShowPageDeferred(HttpSupport.EventKeys.DeferredPageName(), 0, 0, 0, 0, html);
		}
		
		public virtual void LoadVideoBuffered(string url, string mimeType = "video/mp4", System.Action onLoaded = null)
		{
			base.LoadMedia(url, mimeType, onLoaded);
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadDeferredLogPrefix() + html + HttpSupport.EventKeys.LoadDeferredLogSuffix());
			ShowPageDeferred(HttpSupport.EventKeys.DeferredPageName(), 0, 0, 0, 0, html);
		}
		
		/// <summary>
		/// Records the request through base.LoadMedia, then shows the page deferred under the video
		/// page name, unlike the async loaders that use the deferred page name.
		/// </summary>
		public override void LoadMedia(string url, string mimeType = "video/mp4", System.Action onLoaded = null)
		{
			base.LoadMedia(url, mimeType, onLoaded);
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadVideoLogPrefix() + html + HttpSupport.EventKeys.LoadVideoLogSuffix());
			ShowPageDeferred(HttpSupport.EventKeys.VideoPageName(), 0, 0, 0, 0, html);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetPlaying6(bool value)
		{
			isPlaying = value;
		}
		
		/// <summary>
		/// Runs RefreshScript; RefreshState calls it last.
		/// </summary>
		private void RefreshControls()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.RefreshScript());
		}
		
		/// <summary>
		/// ClosePage runs before OnClosed, so a handler sees the page already closed.
		/// </summary>
		private void HandleClose()
		{
			ClosePage();
			OnClosed?.Invoke();
		}
		
		/// <summary>
		/// The default type is still "video/mp4", so image callers need to pass their own MIME
		/// type.
		/// </summary>
		public virtual void LoadImage(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadImageLogPrefix() + html + HttpSupport.EventKeys.LoadImageLogSuffix());
			ShowPage(HttpSupport.EventKeys.ImagePageName(), 0, 0, 0, 0, html);
		}
		
		public void EvaluateCustomScriptB(string code)
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.CustomScriptPrefix() + code + HttpSupport.EventKeys.CustomScriptSuffix());
		}
		
		/// <summary>
		/// Sends the init script as is.
		/// </summary>
		public void EvaluateInitScript()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.InitScript());
		}

		public virtual void LoadImageUrl(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadImageLogPrefix() + html + HttpSupport.EventKeys.LoadImageLogSuffix());
			ShowPage(HttpSupport.EventKeys.ImagePageName(), 0, 0, 0, 0, html);
		}

		public virtual void LoadAudioUrl(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadAudioLogPrefix() + html + HttpSupport.EventKeys.LoadAudioLogSuffix());
			ShowPage(HttpSupport.EventKeys.AudioPageName(), 0, 0, 0, 0, html);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying11()
		{
			return isPlaying;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying13()
		{
			return isPlaying;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying12()
		{
			return isPlaying;
		}
		
		public void EvaluateReplayScriptD()
		{
			WebView.EvaluateJS(HttpSupport.EventKeys.RestartScript());
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying14()
		{
			return isPlaying;
		}
		
		/// <summary>
		/// Read once when the type initializes and shared by all instances.
		/// </summary>
		private readonly static string htmlTemplate = HttpSupport.EventKeys.HtmlTemplate();
		
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetPlaying15()
		{
			return isPlaying;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPlaying7(bool value)
		{
			isPlaying = value;
		}
		
		private void HandleDataMessage(string message)
		{
			// A data message counts only when splitting on '@' gives exactly two parts. With no
			// '@', or with a payload that itself holds '@', OnDataMessage is not raised.
			string[] parts = message.Split('@');
			// For "prefix@42" the split gives two parts and OnDataMessage receives "42".
			if (parts.Length == 2)
			{
				OnDataMessage?.Invoke(parts[1]);
			}
		}

		/// <summary>
		/// Shows the page at once under the stream page name, logged with the stream markers.
		/// </summary>
		public virtual void LoadStream(string url, string mimeType = "video/mp4")
		{
			string html = BuildPlayerHtml(url, mimeType);
			global::ErrorLog.Log(HttpSupport.EventKeys.LoadStreamLogPrefix() + html + HttpSupport.EventKeys.LoadStreamLogSuffix());
			ShowPage(HttpSupport.EventKeys.StreamPageName(), 0, 0, 0, 0, html);
		}
	}
}
