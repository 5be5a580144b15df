// Stand-in for the analytics service: it records each event name to the trace listeners and sends
// nothing.
using System.Diagnostics;

namespace FensaRa.DataAnalytics.GoogleAnalytics
{
    public static class Ga4Helper
    {
        public static void SendSuccessEventToGa(string eventName)
        {
            Trace.WriteLine("Analytics event (not sent): " + eventName);
        }
    }
}
