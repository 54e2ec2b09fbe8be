namespace HttpRequests
{
    public partial class CallScheduler
    {
        private sealed partial class RevenueNotice
        {
            /// <summary>
            /// Every entry point here does the same two steps, so any of them can be bound as the
            /// callback and behave identically.
            /// </summary>
            internal void Run()
            {
                // The slot is cleared before ReportRevenue runs, so if the handler schedules a new
                // notice, that new callback is not wiped out afterwards.
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Delay);
            }
            internal void Execute()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Delay);
            }
            internal void Trigger()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Delay);
            }
            internal void Fire()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Delay);
            }
            internal void Dispatch()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Delay);
            }
            internal void Process()
            {
                CallScheduler.PendingCallback = null;
                CallScheduler.ReportRevenue(AdUnitId, Delay);
            }
        }

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        private sealed class DeferredCall
        {
            public string Payload;
            public double Timeout;
            internal void Send()
            {
                // The pending slot is released first, so HandleDeferred may store a fresh
                // DeferredCall without it being overwritten by null.
                CallScheduler.PendingDeferredCall = null;
                CallScheduler.HandleDeferred(Payload, Timeout);
            }
            /// <summary>
            /// Same steps as Send, kept as a separate entry point for other callers.
            /// </summary>
            internal void Publish()
            {
                CallScheduler.PendingDeferredCall = null;
                CallScheduler.HandleDeferred(Payload, Timeout);
            }
            internal void Forward()
            {
                CallScheduler.PendingDeferredCall = null;
                CallScheduler.HandleDeferred(Payload, Timeout);
            }
        }
    }
}
