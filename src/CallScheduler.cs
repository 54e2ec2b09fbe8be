/*
 * Turns a load-result callback into configured interstitial and video ad units and routes their
 * events into the scheduler's shared reporting methods. The seven AdLoadContext handlers share one
 * shape. Each logs the result. On success it builds, configures, loads and wires one ad per
 * non-empty configured id, interstitials first and then videos. It then hands the new units to any
 * LoadCompleted subscribers, drops those subscribers, and appends the units to the scheduler-wide
 * lists. The holder, relay and notice classes keep their ad, source or captured values in fields,
 * so their parameterless handlers can report them when an event fires.
 */
using UnityEngine;
using OPS.Obfuscator.Attribute;
using System;
using System.Collections.Generic;
namespace HttpRequests
{
    public partial class CallScheduler
    {
        sealed partial class AdLoadContext
        {
            /// <summary>
            /// Handles a load result with a (success, code, message) signature. A failed result is
            /// only logged: no units are built, AdsLoadStarted is left as it was and LoadCompleted
            /// subscribers stay attached. The other six handlers below follow the same steps. They
            /// differ only in the per-index priority multipliers and in which log format they use.
            /// </summary>
            internal void LoadAdsOnce(bool success,int code,string message)
            {
                // The three callback arguments are formatted into one log line before the success
                // check, so failures are still recorded.
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.LoadResultFormat(), success, code, message));
                if (success)
                {
                    // Set before any unit is built, so the flag is already true while the loops
                    // below run.
                    CallScheduler.AdsLoadStarted = true;
                    // Loops by position rather than foreach because the position drives both the
                    // priority and the choice of which unit gets the revenue handler.
                    for (int index = 0; index < SDKConfig.KwaiInterUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiInterUnitId[index];
                        // Null or empty ids are skipped, but the index still advances. With ids
                        // ["", "b"], "b" is built at index 1 and gets priority 1 * -64 = -64. No
                        // unit is at index 0, so no interstitial gets the revenue handler.
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            // A fresh holder per unit, so each Ready subscription below reads its
                            // own ad's unit id.
                            CallScheduler.InterstitialHolder holder = new CallScheduler.InterstitialHolder();
                            ReportRow row = new ReportRow();
                            row.Detail = unitId;
                            holder.Ad = new InterstitialAd();
                            // Priority is the list position times a per-handler multiplier. Here
                            // index 0 gives 0, index 1 gives -64 and index 2 gives -128.
                            holder.Ad.Priority = index * -64;
                            // The ReportRow carries the unit id in Detail for interstitials. The
                            // ad is configured with it before Load is called.
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            // Only the unit at position 0 forwards revenue to
                            // OnInterstitialRevenue, so revenue from later units is not routed
                            // there by this code.
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnInterstitialRevenue);
                            }
                            // Subscribed after Load has been called, so the holder sees only Ready
                            // events raised after this line.
                            holder.Ad.Ready += holder.ReportInterstitialReady;
                            // Nothing in this handler clears InterstitialUnits. A second
                            // successful call on the same context appends a second set of units,
                            // and the LoadCompleted and AddRange steps then see both sets.
                            InterstitialUnits.Add(holder.Ad);
                        }
                    }
                    // Same pattern for video units, except the id goes into ReportRow.Footer and
                    // the holder listens to LoadFailed rather than Ready.
                    for (int index = 0; index < SDKConfig.KwaiVideoUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiVideoUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.VideoHolder holder = new CallScheduler.VideoHolder();
                            ReportRow row = new ReportRow();
                            row.Footer = unitId;
                            holder.Ad = new VideoAd();
                            // Video priority uses its own multiplier: index 0 gives 0, index 1
                            // gives -5 and index 2 gives -10.
                            holder.Ad.Priority = index * -5;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                // As with interstitials, only the first-position video unit
                                // forwards revenue, here to OnVideoRevenue.
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnVideoRevenue);
                            }
                            // Each failure reports the failing unit's id through the holder's Ad
                            // field.
                            holder.Ad.LoadFailed += holder.ReportVideoFailed;
                            VideoUnits.Add(holder.Ad);
                        }
                    }
                    // The reads and the invoke happen only after both loops finish, so subscribers
                    // get complete lists of both kinds at once. If no ids were usable, they get
                    // the lists as they stand, possibly empty.
                    CallScheduler.LoadCompleted?.Invoke(InterstitialUnits, VideoUnits);
                    // Cleared right after invoking, so each subscriber runs for at most one
                    // successful load. A handler that re-subscribes during the invoke is wiped by
                    // this assignment.
                    CallScheduler.LoadCompleted = null;
                    // The units are copied into the scheduler-wide lists after subscribers have
                    // run. Code inside a LoadCompleted handler therefore does not yet see them in
                    // InterstitialAds or VideoAds.
                    CallScheduler.InterstitialAds.AddRange(InterstitialUnits);
                    CallScheduler.VideoAds.AddRange(VideoUnits);
                }
            }

            /// <summary>
            /// Same steps as LoadAdsOnce. Interstitial priorities use -63 (index 2 gives -126) and
            /// video priorities use -5.
            /// </summary>
            internal void LoadAdsAgain(bool success,int code,string message)
            {
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.LoadResultFormat(), success, code, message));
                if (success)
                {
                    CallScheduler.AdsLoadStarted = true;
                    for (int index = 0; index < SDKConfig.KwaiInterUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiInterUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.InterstitialHolder holder = new CallScheduler.InterstitialHolder();
                            ReportRow row = new ReportRow();
                            row.Detail = unitId;
                            holder.Ad = new InterstitialAd();
                            // Index 1 gives -63 and index 3 gives -189.
                            holder.Ad.Priority = index * -63;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnInterstitialRevenue);
                            }
                            holder.Ad.Ready += holder.ReportInterstitialReady;
                            InterstitialUnits.Add(holder.Ad);
                        }
                    }
                    for (int index = 0; index < SDKConfig.KwaiVideoUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiVideoUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.VideoHolder holder = new CallScheduler.VideoHolder();
                            ReportRow row = new ReportRow();
                            row.Footer = unitId;
                            holder.Ad = new VideoAd();
                            // Same video multiplier as LoadAdsOnce, so both handlers give video
                            // units identical priorities.
                            holder.Ad.Priority = index * -5;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnVideoRevenue);
                            }
                            holder.Ad.LoadFailed += holder.ReportVideoFailed;
                            VideoUnits.Add(holder.Ad);
                        }
                    }
                    // Subscribers are cleared after one successful call, whichever of the seven
                    // handlers made it.
                    CallScheduler.LoadCompleted?.Invoke(InterstitialUnits, VideoUnits);
                    CallScheduler.LoadCompleted = null;
                    CallScheduler.InterstitialAds.AddRange(InterstitialUnits);
                    CallScheduler.VideoAds.AddRange(VideoUnits);
                }
            }

            /// <summary>
            /// Same steps with positive multipliers: interstitial priority is index * 23 and video
            /// priority is index * 8. Later positions therefore get larger values here, while in
            /// the negative-multiplier handlers they get smaller ones.
            /// </summary>
            internal void LoadAdsWithDelay(bool success,int code,string message)
            {
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.LoadResultFormat(), success, code, message));
                if (success)
                {
                    CallScheduler.AdsLoadStarted = true;
                    for (int index = 0; index < SDKConfig.KwaiInterUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiInterUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.InterstitialHolder holder = new CallScheduler.InterstitialHolder();
                            ReportRow row = new ReportRow();
                            row.Detail = unitId;
                            holder.Ad = new InterstitialAd();
                            // Index 0 gives 0, index 1 gives 23 and index 2 gives 46.
                            holder.Ad.Priority = index * 23;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnInterstitialRevenue);
                            }
                            holder.Ad.Ready += holder.ReportInterstitialReady;
                            InterstitialUnits.Add(holder.Ad);
                        }
                    }
                    for (int index = 0; index < SDKConfig.KwaiVideoUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiVideoUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.VideoHolder holder = new CallScheduler.VideoHolder();
                            ReportRow row = new ReportRow();
                            row.Footer = unitId;
                            holder.Ad = new VideoAd();
                            // Index 1 gives 8 and index 4 gives 32.
                            holder.Ad.Priority = index * 8;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnVideoRevenue);
                            }
                            holder.Ad.LoadFailed += holder.ReportVideoFailed;
                            VideoUnits.Add(holder.Ad);
                        }
                    }
                    // The same invoke, clear and append order applies here too.
                    CallScheduler.LoadCompleted?.Invoke(InterstitialUnits, VideoUnits);
                    CallScheduler.LoadCompleted = null;
                    CallScheduler.InterstitialAds.AddRange(InterstitialUnits);
                    CallScheduler.VideoAds.AddRange(VideoUnits);
                }
            }

            /// <summary>
            /// Empty constructor. The unit lists the handlers append to are not set up in this
            /// constructor.
            /// </summary>
            public AdLoadContext()
            {
            }

            /// <summary>
            /// Logs with LoadResultFormatAlt instead of LoadResultFormat. Otherwise it follows the
            /// shared steps, with interstitial priorities of index * -54 and video priorities of
            /// index * -14.
            /// </summary>
            internal void LoadAdsAlternate(bool success,int code,string message)
            {
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.LoadResultFormatAlt(), success, code, message));
                if (success)
                {
                    CallScheduler.AdsLoadStarted = true;
                    for (int index = 0; index < SDKConfig.KwaiInterUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiInterUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.InterstitialHolder holder = new CallScheduler.InterstitialHolder();
                            ReportRow row = new ReportRow();
                            row.Detail = unitId;
                            holder.Ad = new InterstitialAd();
                            // Index 2 gives -108.
                            holder.Ad.Priority = index * -54;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnInterstitialRevenue);
                            }
                            holder.Ad.Ready += holder.ReportInterstitialReady;
                            InterstitialUnits.Add(holder.Ad);
                        }
                    }
                    for (int index = 0; index < SDKConfig.KwaiVideoUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiVideoUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.VideoHolder holder = new CallScheduler.VideoHolder();
                            ReportRow row = new ReportRow();
                            row.Footer = unitId;
                            holder.Ad = new VideoAd();
                            // Index 3 gives -42.
                            holder.Ad.Priority = index * -14;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnVideoRevenue);
                            }
                            holder.Ad.LoadFailed += holder.ReportVideoFailed;
                            VideoUnits.Add(holder.Ad);
                        }
                    }
                    // As in the other handlers, subscribers get the lists before they are appended
                    // to the scheduler-wide collections.
                    CallScheduler.LoadCompleted?.Invoke(InterstitialUnits, VideoUnits);
                    CallScheduler.LoadCompleted = null;
                    CallScheduler.InterstitialAds.AddRange(InterstitialUnits);
                    CallScheduler.VideoAds.AddRange(VideoUnits);
                }
            }

            /// <summary>
            /// Uses the standard log format. Interstitial priorities are index * 16 (positive) and
            /// video priorities are index * -2 (negative), so the two kinds move in opposite
            /// directions as the position grows.
            /// </summary>
            internal void LoadAdsFallback(bool success,int code,string message)
            {
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.LoadResultFormat(), success, code, message));
                if (success)
                {
                    CallScheduler.AdsLoadStarted = true;
                    for (int index = 0; index < SDKConfig.KwaiInterUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiInterUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.InterstitialHolder holder = new CallScheduler.InterstitialHolder();
                            ReportRow row = new ReportRow();
                            row.Detail = unitId;
                            holder.Ad = new InterstitialAd();
                            // Index 1 gives 16 and index 2 gives 32.
                            holder.Ad.Priority = index * 16;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnInterstitialRevenue);
                            }
                            holder.Ad.Ready += holder.ReportInterstitialReady;
                            InterstitialUnits.Add(holder.Ad);
                        }
                    }
                    for (int index = 0; index < SDKConfig.KwaiVideoUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiVideoUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.VideoHolder holder = new CallScheduler.VideoHolder();
                            ReportRow row = new ReportRow();
                            row.Footer = unitId;
                            holder.Ad = new VideoAd();
                            // Index 1 gives -2 and index 2 gives -4.
                            holder.Ad.Priority = index * -2;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnVideoRevenue);
                            }
                            holder.Ad.LoadFailed += holder.ReportVideoFailed;
                            VideoUnits.Add(holder.Ad);
                        }
                    }
                    // Same one-shot notification as the other handlers.
                    CallScheduler.LoadCompleted?.Invoke(InterstitialUnits, VideoUnits);
                    CallScheduler.LoadCompleted = null;
                    CallScheduler.InterstitialAds.AddRange(InterstitialUnits);
                    CallScheduler.VideoAds.AddRange(VideoUnits);
                }
            }

            /// <summary>
            /// Logs with LoadResultFormatRetry. Interstitial priorities are index * 84 and video
            /// priorities are index * -54.
            /// </summary>
            internal void LoadAdsRetry(bool success,int code,string message)
            {
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.LoadResultFormatRetry(), success, code, message));
                if (success)
                {
                    CallScheduler.AdsLoadStarted = true;
                    for (int index = 0; index < SDKConfig.KwaiInterUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiInterUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.InterstitialHolder holder = new CallScheduler.InterstitialHolder();
                            ReportRow row = new ReportRow();
                            row.Detail = unitId;
                            holder.Ad = new InterstitialAd();
                            // Index 1 gives 84 and index 2 gives 168.
                            holder.Ad.Priority = index * 84;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnInterstitialRevenue);
                            }
                            holder.Ad.Ready += holder.ReportInterstitialReady;
                            InterstitialUnits.Add(holder.Ad);
                        }
                    }
                    for (int index = 0; index < SDKConfig.KwaiVideoUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiVideoUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.VideoHolder holder = new CallScheduler.VideoHolder();
                            ReportRow row = new ReportRow();
                            row.Footer = unitId;
                            holder.Ad = new VideoAd();
                            // Index 1 gives -54 and index 2 gives -108.
                            holder.Ad.Priority = index * -54;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnVideoRevenue);
                            }
                            holder.Ad.LoadFailed += holder.ReportVideoFailed;
                            VideoUnits.Add(holder.Ad);
                        }
                    }
                    // Subscribers are invoked once and then dropped.
                    CallScheduler.LoadCompleted?.Invoke(InterstitialUnits, VideoUnits);
                    CallScheduler.LoadCompleted = null;
                    CallScheduler.InterstitialAds.AddRange(InterstitialUnits);
                    CallScheduler.VideoAds.AddRange(VideoUnits);
                }
            }

            /// <summary>
            /// Shares LoadResultFormatAlt with LoadAdsAlternate. It uses the largest negative
            /// multipliers of the seven: -75 for interstitials and -69 for videos.
            /// </summary>
            internal void LoadAdsBackup(bool success,int code,string message)
            {
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.LoadResultFormatAlt(), success, code, message));
                if (success)
                {
                    CallScheduler.AdsLoadStarted = true;
                    for (int index = 0; index < SDKConfig.KwaiInterUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiInterUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.InterstitialHolder holder = new CallScheduler.InterstitialHolder();
                            ReportRow row = new ReportRow();
                            row.Detail = unitId;
                            holder.Ad = new InterstitialAd();
                            // Index 1 gives -75 and index 2 gives -150.
                            holder.Ad.Priority = index * -75;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnInterstitialRevenue);
                            }
                            holder.Ad.Ready += holder.ReportInterstitialReady;
                            InterstitialUnits.Add(holder.Ad);
                        }
                    }
                    for (int index = 0; index < SDKConfig.KwaiVideoUnitId.Count; index++)
                    {
                        string unitId = SDKConfig.KwaiVideoUnitId[index];
                        if (!string.IsNullOrEmpty(unitId))
                        {
                            CallScheduler.VideoHolder holder = new CallScheduler.VideoHolder();
                            ReportRow row = new ReportRow();
                            row.Footer = unitId;
                            holder.Ad = new VideoAd();
                            // Index 1 gives -69 and index 2 gives -138.
                            holder.Ad.Priority = index * -69;
                            holder.Ad.Configure(row);
                            holder.Ad.Load();
                            if (index == 0)
                            {
                                holder.Ad.RevenuePaid += new Action<string, double>(CallScheduler.OnVideoRevenue);
                            }
                            holder.Ad.LoadFailed += holder.ReportVideoFailed;
                            VideoUnits.Add(holder.Ad);
                        }
                    }
                    // This handler also notifies subscribers only after all units are built, then
                    // clears them.
                    CallScheduler.LoadCompleted?.Invoke(InterstitialUnits, VideoUnits);
                    CallScheduler.LoadCompleted = null;
                    CallScheduler.InterstitialAds.AddRange(InterstitialUnits);
                    CallScheduler.VideoAds.AddRange(VideoUnits);
                }
            }
        }

        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        sealed class InterstitialHolder
        {
            /// <summary>
            /// Must be assigned before any handler runs, because each handler calls Ad.GetUnitId()
            /// with no null check. The loaders above assign it right after creating the holder.
            /// </summary>
            public InterstitialAd Ad;
            public InterstitialHolder()
            {
            }

            /// <summary>
            /// Attached to the ad's Ready event by the loaders above. The delegate keeps the holder
            /// alive for as long as the ad holds the subscription.
            /// </summary>
            internal void ReportInterstitialReady()
            {
                CallScheduler.ReportAdEvent(Ad.GetUnitId());
            }

            /// <summary>
            /// Reports the same unit id as the other two handlers. Nothing in the call tells
            /// ReportAdEvent which kind of event fired.
            /// </summary>
            internal void ReportInterstitialFailed()
            {
                CallScheduler.ReportAdEvent(Ad.GetUnitId());
            }

            /// <summary>
            /// Same body as the other handlers: one ReportAdEvent call with the unit id.
            /// </summary>
            internal void ReportInterstitialClosed()
            {
                CallScheduler.ReportAdEvent(Ad.GetUnitId());
            }
        }

        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        sealed class VideoHolder
        {
            /// <summary>
            /// Assigned by the loaders before any subscription, so a fired event always finds its
            /// ad.
            /// </summary>
            public VideoAd Ad;
            public VideoHolder()
            {
            }

            /// <summary>
            /// All four handlers make the identical call, so which event led to the report is
            /// visible only through the subscription that triggered it.
            /// </summary>
            internal void ReportVideoReady()
            {
                CallScheduler.ReportAdEvent(Ad.GetUnitId());
            }

            /// <summary>
            /// The loaders above attach this handler to LoadFailed.
            /// </summary>
            internal void ReportVideoFailed()
            {
                CallScheduler.ReportAdEvent(Ad.GetUnitId());
            }

            /// <summary>
            /// Reads the unit id when the event fires, not when the handler is subscribed.
            /// </summary>
            internal void ReportVideoClosed()
            {
                CallScheduler.ReportAdEvent(Ad.GetUnitId());
            }

            /// <summary>
            /// Same single ReportAdEvent call with the ad's unit id.
            /// </summary>
            internal void ReportVideoRewarded()
            {
                CallScheduler.ReportAdEvent(Ad.GetUnitId());
            }
        }

        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        sealed class EventRelay
        {
            /// <summary>
            /// Read by every ReportEvent method. It must be set before any of them fires, or
            /// Source.GetUnitId() throws.
            /// </summary>
            public AdEventSource Source;
            /// <summary>
            /// The thirteen ReportEvent methods below share this body. Each gives a separate method
            /// to subscribe to a different event, but all pass only the unit id.
            /// </summary>
            internal void ReportEvent1()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent2()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent3()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent4()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent5()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent6()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent7()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent8()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent9()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent10()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Leaves Source unset. The caller assigns it before subscribing any handler.
            /// </summary>
            public EventRelay()
            {
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent11()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent12()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportEvent1.
            /// </summary>
            internal void ReportEvent13()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }
        }

        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        sealed class PlatformEventRelay
        {
            /// <summary>
            /// Needed by all seven handlers. A null Source makes any of them throw when its event
            /// fires.
            /// </summary>
            public PlatformEventSource Source;
            /// <summary>
            /// Like EventRelay, but built around a PlatformEventSource. The seven methods differ
            /// only in name.
            /// </summary>
            internal void ReportPlatformEvent1()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Source stays null until the caller assigns it.
            /// </summary>
            public PlatformEventRelay()
            {
            }

            /// <summary>
            /// Identical call to ReportPlatformEvent1.
            /// </summary>
            internal void ReportPlatformEvent2()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportPlatformEvent1.
            /// </summary>
            internal void ReportPlatformEvent3()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportPlatformEvent1.
            /// </summary>
            internal void ReportPlatformEvent4()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportPlatformEvent1.
            /// </summary>
            internal void ReportPlatformEvent5()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportPlatformEvent1.
            /// </summary>
            internal void ReportPlatformEvent6()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }

            /// <summary>
            /// Identical call to ReportPlatformEvent1.
            /// </summary>
            internal void ReportPlatformEvent7()
            {
                CallScheduler.ReportAdEvent(Source.GetUnitId());
            }
        }
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute(@"Namespace: Is a nested class and has no namespace.")]
        sealed partial class RevenueNotice
        {
            /// <summary>
            /// AdUnitId and Revenue are captured when the notice is built and passed unchanged to
            /// ReportRevenue.
            /// </summary>
            public string AdUnitId;
            /// <summary>
            /// Kept as a double and passed through without rounding or conversion.
            /// </summary>
            public double Revenue;
            /// <summary>
            /// PendingCallback is cleared before ReportRevenue runs, not after. If ReportRevenue
            /// sets a new pending callback, that value survives. The other four NotifyRevenue
            /// methods repeat these two steps.
            /// </summary>
            internal void NotifyRevenue1()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }

            /// <summary>
            /// Identical steps to NotifyRevenue1.
            /// </summary>
            internal void NotifyRevenue2()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }

            /// <summary>
            /// Identical steps to NotifyRevenue1.
            /// </summary>
            internal void NotifyRevenue3()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }

            /// <summary>
            /// Identical steps to NotifyRevenue1.
            /// </summary>
            internal void NotifyRevenue4()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }

            /// <summary>
            /// Identical steps to NotifyRevenue1.
            /// </summary>
            internal void NotifyRevenue5()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }

            /// <summary>
            /// Creates an empty notice: AdUnitId is null and Revenue is 0 until the caller assigns
            /// them.
            /// </summary>
            public RevenueNotice()
            {
            }
        }
    }
}
