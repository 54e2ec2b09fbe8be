/*
 * Two nested classes each hold an ad unit id and a revenue amount and hand them to a static
 * handler on CallScheduler. Every method first sets a static pending slot to null, then calls the
 * handler: RevenueNotice uses PendingCallback and ReportRevenue, and DeferredCall uses
 * PendingDeferredCall and HandleDeferred. Within each class the methods do exactly the same thing,
 * so any of them can be the one invoked.
 */
namespace HttpRequests
{
    public partial class CallScheduler
    {
        private sealed partial class RevenueNotice
        {
            internal void Run()
            {
                // The slot is cleared before ReportRevenue runs, so if the handler schedules a new
                // notice, that new callback is not wiped out afterwards.
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }
            /// <summary>
            /// Does the same as Run: the slot is cleared, then ReportRevenue receives AdUnitId and
            /// Revenue.
            /// </summary>
            internal void Execute()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }
            internal void Trigger()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }
            internal void Fire()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }
            internal void Dispatch()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }
            internal void Process()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Revenue);
            }
        }

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        private sealed class DeferredCall
        {
            /// <summary>
            /// Passed unchanged to HandleDeferred together with Revenue.
            /// </summary>
            public string AdUnitId;
            public double Revenue;
            /// <summary>
            /// The slot is cleared before HandleDeferred, as in RevenueNotice.Run, so a deferred
            /// call that the handler schedules stays in the slot afterwards.
            /// </summary>
            internal void Send()
            {
                CallScheduler.PendingDeferredCall = null;
                CallScheduler.HandleDeferred(AdUnitId, Revenue);
            }
            /// <summary>
            /// Does the same as Send.
            /// </summary>
            internal void Publish()
            {
                CallScheduler.PendingDeferredCall = null;
                CallScheduler.HandleDeferred(AdUnitId, Revenue);
            }
            /// <summary>
            /// Also does the same as Send, in the same order.
            /// </summary>
            internal void Forward()
            {
                CallScheduler.PendingDeferredCall = null;
                CallScheduler.HandleDeferred(AdUnitId, Revenue);
            }
        }
    }
}
