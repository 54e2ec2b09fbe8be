namespace HttpRequests
{
    /// <summary>
    /// A batch of event entries, posted as JSON to the event and startup addresses.
    /// </summary>
    public class EventBatch
    {
        public string[] Events;

        public EventBatch(params string[] events)
        {
            Events = events;
        }
    }

    /// <summary>
    /// The four-field report, posted as JSON to the report address.
    /// </summary>
    public class ReportPayload
    {
        public string First;
        public string Second;
        public string Third;
        public string Fourth;

        public ReportPayload(string first, string second, string third, string fourth)
        {
            First = first;
            Second = second;
            Third = third;
            Fourth = fourth;
        }
    }
}
