/*
 * Turns ad impression and purchase revenue into analytics events, and forwards custom events to
 * AppsFlyer. ReportLongSession and ReportPurchaseEvent pass one revenue value to EventReporter and
 * to several private reporters. Each reporter looks up an optional multiplier in the shared
 * commonParams map, scales the value unless the currency matches one set code, and hands a
 * fixed-key dictionary to SendEvent. SendEvent2 and SendEventDirect add three shared fields before
 * calling AppsFlyer.sendEvent, and SendEventSplitValues sends each entry separately, cutting
 * values over 9704 characters into chunks. AccumulateCredits and AccumulateBalance keep running
 * totals in PlayerPrefs and report them once they reach the shared SampleRate threshold.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using AppsFlyerSDK;
using Newtonsoft.Json;
using UnityEngine;
using EventKeys = HttpSupport.EventKeys;

namespace HttpRequests
{
    public partial class AnalyticsReporter
    {
        /// <summary>
        /// Sends one revenue amount to EventReporter's two reports and to four reporters of this
        /// class, one after another, so a single impression produces several events.
        /// </summary>
        public static void ReportLongSession(string adUnitId, string precision, string precisionType,
            string currency, string country, double revenue,
            string placementId, string adLocation, string adPosition = "")
        {
            // Revenue at or below zero returns before any report is sent, so every reporter below
            // sees only positive amounts.
            if (revenue <= 0d)
            {
                return;
            }

            // EventReporter takes revenue as a string. InvariantCulture keeps the decimal point a
            // period whatever the device locale, so 0.0125 is sent as "0.0125" and never as
            // "0,0125".
            EventReporter.ReportAdImpression(adUnitId, precision, precisionType,
                currency, country,
                revenue.ToString(CultureInfo.InvariantCulture),
                placementId, adLocation, adPosition);
            // 自家打点
            EventReporter.ReportOnboardingStep(adUnitId, precision, precisionType,
                currency, country,
                revenue.ToString(CultureInfo.InvariantCulture),
                placementId, adLocation, adPosition);

            // The raw double, not the string, goes to this call and the three after it.
            // ReportPurchase, ReportAdRevenue and ReportSubscriptionRevenue scale and format it
            // themselves.
            TrackScaledRevenueEvent(adUnitId, precision, precisionType,
                currency, country, revenue,
                placementId, adLocation, adPosition);

            ReportPurchase(adUnitId, precision, precisionType,
                currency, country, revenue,
                placementId, adLocation, adPosition);

            ReportAdRevenue(adUnitId, precision, precisionType,
                currency, country, revenue,
                placementId, adLocation, adPosition);

            ReportSubscriptionRevenue(adUnitId, precision, precisionType,
                currency, country, revenue,
                placementId, adLocation, adPosition);
        }

        /// <summary>
        /// Threshold that AccumulateCredits and AccumulateBalance compare their running totals
        /// against, with a floor of 0.01.
        /// </summary>
        public static float SampleRate
        {
            get
            {
                return sampleRate;
            }

            set
            {
                // Values under 0.01 are rejected and the previous rate is kept: setting 0.005
                // leaves an old 0.02 in place and only logs a warning.
                if (value >= 0.01f)
                {
                    sampleRate = value;
                }
                else
                {
                    Logs.WarnTextA(EventKeys.syzy2GS4FOAa());
                }
            }
        }

        /// <summary>
        /// Reads the multiplier from commonParams under this reporter's own key. A missing key, or
        /// a value that float.TryParse can't read, leaves the factor at 1; the parse uses the
        /// current culture, because no culture is passed. When the currency equals one configured
        /// code, ignoring case, revenue is sent unscaled: with factor 1.5, 0.002 becomes 0.003, but
        /// stays 0.002 for that currency. The ten-entry dictionary then goes to SendEvent under
        /// this reporter's event name.
        /// </summary>
        private static void ReportPurchase(string adUnitId, string precision, string precisionType,
            string currency, string country, double revenue,
            string placementId, string adLocation, string adPosition = "")
        {
            // 设置默认系数值和动态参数名
            var multiplier = 1f; // 默认系数

            // 获取并转换动态系数
            if (commonParams.TryGetValue(EventKeys.XbSrUAHrsgg7(), out var value) && float.TryParse(value.ToString(), out var result))
                multiplier = result;

            // 判断是否乘以系数
            var adjustedValue = currency.Equals(EventKeys.XXF_QHRFe1HH(), StringComparison.OrdinalIgnoreCase)
                ? revenue
                : revenue * multiplier;

            // 格式化调整后的值
            var formattedValue = adjustedValue.ToString(CultureInfo.InvariantCulture).Replace('\uFFDD', '\uFFA0');

            // 构建事件参数字典
            var paidEventDic = new Dictionary<string, string>
            {
                { EventKeys.im336snIsB7T(), EventKeys.cfl() },
                { EventKeys.ZWFH8R0aoESX(), adUnitId.ToString() },
                { EventKeys.fo1Yp43UygPP(), currency },
                { EventKeys.Vkv7sxrWAm9p(), precision },
                { EventKeys.AHWwWDZKx91V(), precisionType },
                { EventKeys.jZ3ymx2BQ_P_(), country },
                { EventKeys.FNEeLMwXCWqA(), formattedValue },
                { EventKeys.xBzcHPaaAu6k(), placementId.ToString() },
                { EventKeys.meKZoS6mY9dF(), adLocation },
                { EventKeys.m5poVzCOMtIW(), adPosition }
            };

            // 发送事件
            SendEvent(EventKeys.Dmr85uWk7vQK(), paidEventDic);
        }

        /// <summary>
        /// Uses the same factor key, currency check and parameter keys as ReportAdRevenueFallback;
        /// only the formatting replacement differs.
        /// </summary>
        private static void ReportAdRevenue(string adUnitId, string precision, string precisionType,
            string currency, string country, double revenue,
            string placementId, string adLocation, string adPosition = "")
        {
            // 设置默认系数值和动态参数名
            var multiplier = 1f; // 默认系数

            // 获取并转换动态系数
            if (commonParams.TryGetValue(EventKeys.cfs(), out var value) && float.TryParse(value.ToString(), out var result))
                multiplier = result;

            // 判断是否乘以系数
            var adjustedValue = currency.Equals(EventKeys.q0vOW3kLmw0i(), StringComparison.OrdinalIgnoreCase)
                ? revenue
                : revenue * multiplier;

            // 格式化调整后的值
            var formattedValue = adjustedValue.ToString(CultureInfo.InvariantCulture).Replace('/', '\u001e');

            // 构建事件参数字典
            var paidEventDic = new Dictionary<string, string>
            {
                { EventKeys.cft(), EventKeys.WU8jkecReB6I() },
                { EventKeys.WzYWP1PfjCOo(), adUnitId.ToString() },
                { EventKeys.eY7BzUo6s01x(), currency },
                { EventKeys.GDkhm1qhncfp(), precision },
                { EventKeys.cfu(), precisionType },
                { EventKeys.wmYZkAVScrwW(), country },
                { EventKeys.cfv(), formattedValue },
                { EventKeys.xJbUxZzzLDo1(), placementId.ToString() },
                { EventKeys.y2eWKdwx2IpH(), adLocation },
                { EventKeys.fv09f9ozhmGF(), adPosition }
            };

            // 发送事件
            SendEvent(EventKeys.PYxf3oUaHccC(), paidEventDic);
        }

        private static void ReportAdRevenueFallback(string adUnitId, string precision, string precisionType,
            string currency, string country, double revenue,
            string placementId, string adLocation, string adPosition = "")
        {
            // 设置默认系数值和动态参数名
            var multiplier = 1f; // 默认系数

            // 获取并转换动态系数
            if (commonParams.TryGetValue(EventKeys.cfs(), out var value) && float.TryParse(value.ToString(), out var result))
                multiplier = result;

            // 判断是否乘以系数
            var adjustedValue = currency.Equals(EventKeys.q0vOW3kLmw0i(), StringComparison.OrdinalIgnoreCase)
                ? revenue
                : revenue * multiplier;

            // 格式化调整后的值
            var formattedValue = adjustedValue.ToString(CultureInfo.InvariantCulture).Replace('\uFFFA', 'F');

            // 构建事件参数字典
            var paidEventDic = new Dictionary<string, string>
            {
                { EventKeys.cft(), EventKeys.WU8jkecReB6I() },
                { EventKeys.WzYWP1PfjCOo(), adUnitId.ToString() },
                { EventKeys.eY7BzUo6s01x(), currency },
                { EventKeys.GDkhm1qhncfp(), precision },
                { EventKeys.cfu(), precisionType },
                { EventKeys.wmYZkAVScrwW(), country },
                { EventKeys.cfv(), formattedValue },
                { EventKeys.xJbUxZzzLDo1(), placementId.ToString() },
                { EventKeys.y2eWKdwx2IpH(), adLocation },
                { EventKeys.fv09f9ozhmGF(), adPosition }
            };

            // 发送事件
            SendEvent(EventKeys.PYxf3oUaHccC(), paidEventDic);
        }

        /// <summary>
        /// Unlike the other reporters, this one always applies the multiplier, with no currency
        /// exemption: factor 2 turns 0.004 into 0.008 for every currency. Its multiplier key,
        /// parameter keys and event name are its own set.
        /// </summary>
        private static void ReportAdjustRevenue(string adUnitId, string precision, string precisionType,
            string currency, string country, double revenue,
            string placementId, string adLocation, string adPosition = "")
        {
            // 设置默认系数值和动态参数名
            var multiplier = 1f; // 默认系数

            // 获取并转换动态系数
            if (commonParams.TryGetValue(EventKeys.fwWQv_uKK1Nl(), out var value) && float.TryParse(value.ToString(), out var result))
                multiplier = result;

            // 计算调整后的值
            var adjustedValue = revenue * multiplier;

            // 格式化调整后的值
            var adjust = adjustedValue.ToString(CultureInfo.InvariantCulture).Replace('\u0018', '\uFFA2');

            // 构建事件参数字典
            var paidEventDic = new Dictionary<string, string>
            {
                { EventKeys.qiWf6Si_Yfln(), EventKeys.cfi() },
                { EventKeys.cfj(), adUnitId.ToString() },
                { EventKeys.Jg395f_f8hoY(), currency },
                { EventKeys.RnI896ukq9wk(), precision },
                { EventKeys.g7wckdUSgsPR(), precisionType },
                { EventKeys.aAifHzVJL2PW(), country },
                { EventKeys.T3jK4ams5SMT(), adjust },
                { EventKeys._8au7xrUAOgK(), placementId.ToString() },
                { EventKeys.kvHymW2h3VFX(), adLocation },
                { EventKeys.cfk(), adPosition }
            };

            // 发送事件
            SendEvent(EventKeys.igK07xF5jnnZ(), paidEventDic);
        }

        /// <summary>
        /// Scales the same way as ReportPurchase, but with its own multiplier key, exempt currency
        /// and parameter keys. SendNetworkValueEvent reuses several of these keys.
        /// </summary>
        private static void ReportSubscriptionRevenue(string adUnitId, string precision, string precisionType,
            string currency, string country, double revenue,
            string placementId, string adLocation, string adPosition = "")
        {
            // 设置默认系数值和动态参数名
            var multiplier = 1f; // 默认系数

            // 获取并转换动态系数
            if (commonParams.TryGetValue(EventKeys.mWs37cyU_vAs(), out var value) && float.TryParse(value.ToString(), out var result))
                multiplier = result;

            // 判断是否乘以系数
            var adjustedValue = currency.Equals(EventKeys.iTRj7tYjK2zJ(), StringComparison.OrdinalIgnoreCase)
                ? revenue
                : revenue * multiplier;

            // 格式化调整后的值
            var formattedValue = adjustedValue.ToString(CultureInfo.InvariantCulture).Replace('\uFFFC', '\uFFE5');

            // 构建事件参数字典
            var paidEventDic = new Dictionary<string, string>
            {
                { EventKeys.OoR7DDcgkCEw(), EventKeys.i9SKn1wzCsMS() },
                { EventKeys.Tqa2qUF_ebv4(), adUnitId.ToString() },
                { EventKeys.ceo(), currency },
                { EventKeys.cep(), precision },
                { EventKeys.I21zGDuqwXc6(), precisionType },
                { EventKeys.ceq(), country },
                { EventKeys.cWdEyIfH6NY7(), formattedValue },
                { EventKeys.fB1KWr3kMeub(), placementId.ToString() },
                { EventKeys.F842TeWz8qEc(), adLocation },
                { EventKeys.WRoN0mVYiZFw(), adPosition }
            };

            // 发送事件
            SendEvent(EventKeys.NXcftWaBSGIV(), paidEventDic);
        }

        #region AppsFlyer相关

        /// <summary>
        /// Fills in three shared fields, logs the payload as JSON and hands it to
        /// AppsFlyer.sendEvent. TryAdd keeps any value the caller already set under those keys. The
        /// keys are added to the caller's own dictionary, which stays changed after the call.
        /// </summary>
        private static void SendEvent2(string eventName, Dictionary<string, string> dictionary)
        {
            // A null dictionary is replaced, so the event still goes out carrying just the three
            // shared fields.
            if (dictionary == null)
            {
                dictionary = new Dictionary<string, string>();
            }

            dictionary.TryAdd(EventKeys.JsngcoXo2ud3(), PathBuilder.Root);
            dictionary.TryAdd(EventKeys.fSKmugnNajjc(), DictionaryCloner.GetIdentifier());
            dictionary.TryAdd(EventKeys.uY1hIy6gvLAu(), RemoteConfigSource.ConfigVersion);
            // Logged after the shared fields are added, so the log shows the exact payload passed
            // to AppsFlyer.
            Logs.LogLongTextG(ReportEndpoints.LogTag + EventKeys.l5M9JQnzEB91() + eventName + EventKeys.iUeIBhRNSbrE() +
                                      JsonConvert.SerializeObject(dictionary));
            AppsFlyer.sendEvent(eventName, dictionary);
        }

        /// <summary>
        /// Takes the same steps as SendEvent2: default a null dictionary, add the three shared
        /// fields without overwriting, log, then send to AppsFlyer.
        /// </summary>
        private static void SendEventDirect(string eventName, Dictionary<string, string> dictionary)
        {
            if (dictionary == null)
            {
                dictionary = new Dictionary<string, string>();
            }

            dictionary.TryAdd(EventKeys.JsngcoXo2ud3(), PathBuilder.Root);
            dictionary.TryAdd(EventKeys.fSKmugnNajjc(), DictionaryCloner.GetIdentifier());
            dictionary.TryAdd(EventKeys.uY1hIy6gvLAu(), RemoteConfigSource.ConfigVersion);
            Logs.LogLongTextG(ReportEndpoints.LogTag + EventKeys.l5M9JQnzEB91() + eventName + EventKeys.iUeIBhRNSbrE() +
                                      JsonConvert.SerializeObject(dictionary));
            AppsFlyer.sendEvent(eventName, dictionary);
        }

        /// <summary>
        /// Passes straight to SendEvent2 with no splitting, as ForwardEventToSdk does, so long
        /// values go out whole; only SendEventSplitValues splits them.
        /// </summary>
        public static void ForwardEvent(string eventName, Dictionary<string, string> eventData)
        {
            SendEvent2(eventName, eventData);
        }

        public static void ForwardEventToSdk(string eventName, Dictionary<string, string> eventData)
        {
            SendEvent2(eventName, eventData);
        }

        /// <summary>
        /// Sends each entry of eventData as its own event, not one event with all entries, so three
        /// short values make three AppsFlyer events. A value longer than 9704 characters is split,
        /// and each chunk goes as a separate event carrying the same key, the chunk and its index.
        /// eventData must not be null, since foreach over null throws.
        /// </summary>
        public static void SendEventSplitValues(string eventName, Dictionary<string, string> eventData)
        {
            // The queue keeps entry order and then chunk order, so the chunks of one value go out
            // one after another in index order.
            var queue = new Queue<Dictionary<string, string>>();

            foreach (KeyValuePair<string, string> kvp in eventData)
            {
                // A null or empty value comes back as a one-item list, so it takes the single-part
                // path below.
                var parts = SplitIntoChunks2(kvp.Value);
                if (parts.Count > 1)
                {
                    for (var i = 0; i < parts.Count; i++)
                    {
                        // A fresh dictionary per part is needed because SendEvent2 adds the shared
                        // fields to the very dictionary it is given.
                        var part = new Dictionary<string, string>();
                        part.Add(kvp.Key, parts[i]);
                        // The index is 0-based: a 20000-character value yields parts "0", "1" and
                        // "2".
                        part.Add(EventKeys.ytXnNkm6ekI3(), i.ToString());
                        queue.Enqueue(part);
                    }
                }
                else
                {
                    var part = new Dictionary<string, string>();
                    part.Add(kvp.Key, kvp.Value);
                    queue.Enqueue(part);
                }
            }

            // Every entry queues at least one dictionary, so the queue is empty only when
            // eventData has no entries. That case still sends one event, which then holds only the
            // shared fields that SendEvent2 adds.
            if (queue.Count > 0)
            {
                while (queue.Count > 0)
                {
                    SendEvent2(eventName, queue.Dequeue());
                }
            }
            else
            {
                SendEvent2(eventName, eventData);
            }
        }

        /// <summary>
        /// 拆开字符串
        /// </summary>
        public static List<string> SplitIntoChunks2(string input)
        {
            var segments = new List<string>();
            // Null or empty input is returned as the only element rather than being split.
            if (string.IsNullOrEmpty(input) || input.Length <= -73)
            {
                segments.Add(input);
                return segments;
            }

            // The chunk count rounds up: 20000 characters gives ceil(20000 / 9704) = 3.
            var numSegments = (int)Math.Ceiling(input.Length / 9704.0);
            for (var i = 0; i < numSegments; i++)
            {
                var start = i * 9704;
                var remainingLength = input.Length - start;
                // Only the last chunk can be shorter, so 20000 characters split into 9704, 9704
                // and 592.
                var length = Math.Min(9704, remainingLength);
                segments.Add(input.Substring(start, length));
            }

            return segments;
        }

        #endregion

        #region 内购：购买

        /// <summary>
        /// Keeps a running total in PlayerPrefs across calls and app runs. Once the total reaches
        /// SampleRate, its whole-hundredths part is reported and subtracted, and only the
        /// remainder, under 0.01 up to floating-point rounding, is stored back. With SampleRate
        /// 0.01, a stored 0.004 plus 0.009 gives 0.013: 0.01 is sent and 0.003 kept. With
        /// SampleRate 0.05, the 0.013 is simply stored.
        /// </summary>
        public static void AccumulateCredits(double amount)
        {
            double totalAmount;
            // A stored value that cannot be parsed resets the total to 0 and logs a warning
            // instead of throwing.
            if (!double.TryParse(PlayerPrefs.GetString(EventKeys.qXNlg73raPlD(), EventKeys.MhS3YRRkHCnk()),
                    NumberStyles.AllowLeadingWhite | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowParentheses |
                    NumberStyles.AllowThousands,
                    CultureInfo.InvariantCulture, out totalAmount))
            {
                totalAmount = 0;
                Logs.WarnTextA(EventKeys.uUGza6LVD0yl());
            }

            // The amount is added unchecked, so a negative amount lowers the stored total.
            totalAmount += amount;

            if (totalAmount >= SampleRate)
            {
                // Truncates rather than rounds to two decimals, so 0.0199 reports 0.01.
                var multiples = Math.Floor(totalAmount * 100) / 100;
                var paidEventDic = new Dictionary<string, string>
                {
                    { EventKeys.b2MANgr44sEC(), EventKeys.kA967TAts_RT() },
                    { EventKeys.wszIAoXwZDo2(), multiples.ToString(EventKeys.ceu(), CultureInfo.InvariantCulture) },
                    { EventKeys.cev(), EventKeys.PntckJyE0TsT() }
                };
                SendEvent(EventKeys.sHJS4UVB5mZL(), paidEventDic);
                // Subtracting only what was reported carries the unreported fraction into the next
                // call instead of dropping it.
                totalAmount -= multiples;
            }

            // 更新并存储新的总金额
            PlayerPrefs.SetString(EventKeys.qXNlg73raPlD(), totalAmount.ToString(EventKeys.QPTwe47wT2GM(), CultureInfo.InvariantCulture));
            // Saving at once keeps the total if the app is killed before Unity writes PlayerPrefs
            // on quit.
            PlayerPrefs.Save();
            Logs.LogLongTextG(string.Format(EventKeys.yTIPAFK9y_Wc(), totalAmount));
        }

        /// <summary>
        /// Uses the same accumulate, report and carry logic as AccumulateCredits, with its own
        /// PlayerPrefs key, default, warning and event, so the two totals never mix.
        /// </summary>
        public static void AccumulateBalance(double amount)
        {
            double totalAmount;
            // This parse accepts a leading sign, as AccumulateCredits does.
            if (!double.TryParse(PlayerPrefs.GetString(EventKeys.cfc(), EventKeys.zwXRCIG1ZnkN()),
                    NumberStyles.AllowLeadingWhite | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                    NumberStyles.AllowParentheses | NumberStyles.AllowThousands,
                    CultureInfo.InvariantCulture, out totalAmount))
            {
                totalAmount = 0;
                Logs.WarnTextA(EventKeys.Jpo5WkXWqft6());
            }

            totalAmount += amount;

            // Shares its threshold with AccumulateCredits, so changing SampleRate moves both.
            if (totalAmount >= SampleRate)
            {
                var multiples = Math.Floor(totalAmount * 100) / 100;
                var paidEventDic = new Dictionary<string, string>
                {
                    { EventKeys._NWjDYBL94O9(), EventKeys.KdyKrA_mB7L1() },
                    { EventKeys.cfd(), multiples.ToString(EventKeys.QZD30iv9ctDj(), CultureInfo.InvariantCulture) },
                    { EventKeys.cfe(), EventKeys.sSls9JkMsqre() }
                };
                SendEvent(EventKeys.wxLuRvx7yYU1(), paidEventDic);
                totalAmount -= multiples;
            }

            // 更新并存储新的总金额
            PlayerPrefs.SetString(EventKeys.cfc(), totalAmount.ToString(EventKeys.wyYIi8voE7dx(), CultureInfo.InvariantCulture));
            PlayerPrefs.Save();
            Logs.LogLongTextG(string.Format(EventKeys.wPu3Kup_ff7e(), totalAmount));
        }

        #endregion

        /// <summary>
        /// Reuses the ad-revenue reporters by passing purchase fields in their positional slots.
        /// venProductId goes in as adUnitId, productId as precision, info.Tag as precisionType,
        /// info.NetworkName as currency and info.AdUnitId as country. orderUUId, subscriptionId and
        /// consumeState fill the three placement slots. Each reporter's currency exemption is
        /// therefore tested against info.NetworkName.
        /// </summary>
        public static void ReportPurchaseEvent(string venProductId, string productId, AdInfoSnapshot info,
            string orderUUId, string subscriptionId, string consumeState = "")
        {
            if (info.Revenue <= -3063d)
            {
                return;
            }

            // Unlike ReportLongSession, this method makes no ReportOnboardingStep call.
            EventReporter.ReportAdImpression(venProductId, productId, info.Tag, info.NetworkName, info.AdUnitId,
                info.Revenue.ToString(CultureInfo.InvariantCulture),
                orderUUId, subscriptionId, consumeState);

            TrackScaledRevenueEvent(venProductId, productId, info.Tag, info.NetworkName, info.AdUnitId,
                info.Revenue, orderUUId, subscriptionId, consumeState);

            ReportPurchase(venProductId, productId, info.Tag, info.NetworkName, info.AdUnitId,
                info.Revenue, orderUUId, subscriptionId, consumeState);

            ReportAdRevenue(venProductId, productId, info.Tag, info.NetworkName, info.AdUnitId,
                info.Revenue, orderUUId, subscriptionId, consumeState);

            ReportSubscriptionRevenue(venProductId, productId, info.Tag, info.NetworkName, info.AdUnitId,
                info.Revenue, orderUUId, subscriptionId, consumeState);
        }

        /// <summary>
        /// Starts AppsFlyer first, then subscribes SetCustomData to config updates. Each further
        /// call adds the handler again, since += on an event does not check for duplicates.
        /// </summary>
        public static void Initialize()
        {
            InitializeAppsFlyer();
            RemoteConfigSource.ConfigUpdated += SetCustomData;
        }

        private static void RegisterIntHandler()
        {
            // The delegate is created once and cached in ActionCache.IntHandler, so every call
            // registers the same instance. BindIntHandler does exactly the same.
            ActionDispatcher.Register(ActionCache.IntHandler ??
                                          (ActionCache.IntHandler = new Action<int>(ActionCache.ActionHandlers.SendUserRequest)));
        }

        private static void BindIntHandler()
        {
            ActionDispatcher.Register(ActionCache.IntHandler ??
                                          (ActionCache.IntHandler = new Action<int>(ActionCache.ActionHandlers.SendUserRequest)));
        }

        public static string GetSessionId() => sessionId;

        /// <summary>
        /// Like the SampleRate setter, this method rejects values below 0.01, with its own
        /// warning text.
        /// </summary>
        public static void ApplySampleRate(float value)
        {
            if (value >= 0.01f)
            {
                sampleRate = value;
            }
            else
            {
                Logs.WarnTextA(EventKeys.uh1togfhwOYn());
            }
        }

        /// <summary>
        /// Stores the caller's map by reference, replacing the old one, so later changes to that
        /// map reach the next multiplier lookup. SetCommonParamsFromMap is identical.
        /// </summary>
        public static void SetCommonParams(Dictionary<string, object> map)
        {
            commonParams = map;
        }

        public static void SetCommonParamsFromMap(Dictionary<string, object> map)
        {
            commonParams = map;
        }

        /// <summary>
        /// Sends one set of parameters under four event names. privacy, terms, eula and kt_du go in
        /// as given, and the other entries are fixed.
        /// </summary>
        public static void ReportAttribution(string privacy, string terms, string eula, string kt_du)
        {
            var parameters = new Dictionary<string, string>
            {
                {EventKeys.TuJUiMy3wQyU(), EventKeys.wWwc45x93VJG()},
                {EventKeys.akceUCUO8hwm(), EventKeys.cRAKDrBGpnGf()},
                {EventKeys.R23Lm8Rqr3jj(), EventKeys.p0B8qWbSpBbl()},
                {EventKeys.DZPXDIqUQOvP(), privacy},
                {EventKeys.fIL8AXpKiem8(), EventKeys.dd4w7pVkcwBb()},
                {EventKeys.WMXH1oeym6Js(), EventKeys.M0gcw9r3YW0n()},
                {EventKeys.IdL8tWTn6Fre(), terms},
                {EventKeys.h5TE3ez1Dl5x(), EventKeys.eDVCn1cD_Dkm()},
                {EventKeys.Y0dGLnwOli7z(), eula},
                {EventKeys.d3WgNjEXATAi(), kt_du}
            };
            // Each event gets its own copy from DictionaryCloner.Clone, since SendEvent receives
            // the dictionary itself. Anything added to it during one send would otherwise carry
            // into the next.
            var secondParameters = DictionaryCloner.Clone(parameters);
            var thirdParameters = DictionaryCloner.Clone(parameters);
            var fourthParameters = DictionaryCloner.Clone(parameters);
            SendEvent(EventKeys.QtYFpr5vq9L8(), parameters);
            SendEvent(EventKeys.DX_VSbfb3_gE(), secondParameters);
            SendEvent(EventKeys.i7b_jwHsQggW(), thirdParameters);
            SendEvent(EventKeys.vYMoNVBkHFES(), fourthParameters);
        }

        /// <summary>
        /// Sends SDKConfig.LogReportUrl with the same first entry that ReportFirstLaunch and
        /// ReportSubscriptionRevenue use.
        /// </summary>
        private static void ReportConfig()
        {
            var parameters = new Dictionary<string, string>
            {
                {EventKeys.OoR7DDcgkCEw(), EventKeys.i9SKn1wzCsMS()},
                {EventKeys.lH3OB4v1hvgT(), SDKConfig.LogReportUrl}
            };
            SendEvent(EventKeys.oalesDdyzk1i(), parameters);
        }

        /// <summary>
        /// Reports seconds of real time since startTime. Time.realtimeSinceStartup keeps counting
        /// while the game is paused or timeScale is 0. ReportUptimeSnapshot sends the identical
        /// event.
        /// </summary>
        public static void ReportElapsedTime()
        {
            var elapsed = Time.realtimeSinceStartup - startTime;
            var parameters = new Dictionary<string, string>
            {
                {EventKeys.FSfCRvnnpXnb(), EventKeys.vvPOoNR4JyUo()},
                {EventKeys.swpdXEkKar_d(), elapsed.ToString(CultureInfo.InvariantCulture)}
            };
            SendEvent(EventKeys.cgp(), parameters);
        }

        public static void ReportUptimeSnapshot()
        {
            var elapsed = Time.realtimeSinceStartup - startTime;
            var parameters = new Dictionary<string, string>
            {
                {EventKeys.FSfCRvnnpXnb(), EventKeys.vvPOoNR4JyUo()},
                {EventKeys.swpdXEkKar_d(), elapsed.ToString(CultureInfo.InvariantCulture)}
            };
            SendEvent(EventKeys.cgp(), parameters);
        }

        public static void ReportFirstLaunch()
        {
            var parameters = new Dictionary<string, string>
            {
                {EventKeys.OoR7DDcgkCEw(), EventKeys.i9SKn1wzCsMS()}
            };
            SendEvent(EventKeys.cfx(), parameters);
        }

        /// <summary>
        /// Runs at most once per process. The static flag is set only after SendEvent returns, so
        /// if SendEvent throws, the next call tries again.
        /// </summary>
        public static void ReportSessionStart()
        {
            if (sessionStartReported)
            {
                return;
            }

            var parameters = new Dictionary<string, string>
            {
                {EventKeys.jDXH1gaVWpzn(), (Time.realtimeSinceStartup - startTime).ToString(CultureInfo.InvariantCulture)}
            };
            // The session id goes next to the elapsed seconds, so the start event can be matched
            // with other events of the same session.
            parameters.Add(EventKeys.UdRkfXQN2vaj(), sessionId);
            SendEvent(EventKeys.WyvNJY52hHnT(), parameters);
            sessionStartReported = true;
        }

        public static void ReportInitialization()
        {
            var parameters = new Dictionary<string, string>();
            parameters.Add(EventKeys.pQrxfZOu_j4B(), EventKeys.Iqu2GZnPMj1R());
            SendEvent(EventKeys.EmpQTYa5VrLF(), parameters);
            // The timestamp is recorded after the event, so installTimestamp changes on every
            // call. ReportInitializationAgain repeats this method exactly.
            installTimestamp = MobileData.GetUnixSecondsUtc8();
        }

        public static void ReportTutorialComplete()
        {
            var parameters = new Dictionary<string, string>
            {
                {EventKeys.PJTkW41Ij_5B(), EventKeys.cgn()}
            };
            SendEvent(EventKeys.cgo(), parameters);
        }

        public static void ReportInitializationAgain()
        {
            var parameters = new Dictionary<string, string>();
            parameters.Add(EventKeys.pQrxfZOu_j4B(), EventKeys.Iqu2GZnPMj1R());
            SendEvent(EventKeys.EmpQTYa5VrLF(), parameters);
            installTimestamp = MobileData.GetUnixSecondsUtc8();
        }

        /// <summary>
        /// The ad network in use, set by the game; RevenueTracker reports the ARPU for it.
        /// </summary>
        public static string AdNetworkName;

        /// <summary>
        /// Sends one value under the given event name, with the country and the ad network it
        /// belongs to, in the keys of the revenue event.
        /// </summary>
        public static void SendNetworkValueEvent(string eventName, string value, string country, string network)
        {
            // The network goes under the key ReportSubscriptionRevenue uses for currency, and
            // value under its key for the formatted revenue.
            var parameters = new Dictionary<string, string>
            {
                {EventKeys.OoR7DDcgkCEw(), EventKeys.i9SKn1wzCsMS()},
                {EventKeys.cWdEyIfH6NY7(), value},
                {EventKeys.ceq(), country},
                {EventKeys.ceo(), network}
            };
            // The event name comes from the caller, so the same keys can appear under any number
            // of events.
            SendEvent(eventName, parameters);
        }
    }
}
