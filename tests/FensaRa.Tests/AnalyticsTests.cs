using FensaRa.DataAnalytics.GoogleAnalytics;
using Xunit;

namespace FensaRa.Tests
{
    public class AnalyticsTests
    {
        [Fact]
        public void ParentNameKeepsTheLastTypeNameWithoutViewAndVmParts()
        {
            // The namespace is dropped and the trailing "View" removed.
            Assert.Equal("BimRepresenterMain", Ga4TrackerHelper.FormatParentName("FensaRa.BimTreeCore.UI.Model.BimRepresenterMainView"));
            Assert.Equal("Main", Ga4TrackerHelper.FormatParentName("App.ViewModels.MainVM"));
            // Empty input gives empty output rather than throwing.
            Assert.Equal("", Ga4TrackerHelper.FormatParentName(""));
        }
    }
}
