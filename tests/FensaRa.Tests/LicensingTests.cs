using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Arkance.Licence.Common.Exceptions;
using Arkance.Licence.Common.Licence;
using FensaRa.Licensing;
using Xunit;

namespace FensaRa.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// The text every refused launch reports; with the licensing stubs no feature is licensed.
        /// </summary>
        private const string Refusal = "You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void ProtectedLaunchOfAFeatureIsRefusedWithTheLicenceMessage()
        {
            string shown = null;

            // The check is refused, so the refusal message reaches the callback instead of an
            // exception.
            Licenses.LaunchProtectedTool(Licenses.CheckForCncExporterLicense, message => shown = message);

            Assert.Equal(Refusal, shown);
        }

        [Fact]
        public void NullStartMethodAndNullMessageCallbackStaySilent()
        {
            string shown = null;

            // A null start method is ignored without a message.
            Licenses.LaunchProtectedTool((System.Action)null, message => shown = message);
            // With no callback, a refusal is swallowed rather than thrown.
            Licenses.LaunchProtectedTool(Licenses.CheckForSortMarkLicense, null);

            Assert.Null(shown);
            // The bool overload returns false for a null method.
            Assert.False(Licenses.LaunchProtectedTool((System.Func<bool>)null, message => shown = message));
            Assert.Null(shown);
        }

        [Fact]
        public void BoolLaunchTellsWhetherTheToolRan()
        {
            string shown = null;

            bool refused = Licenses.LaunchProtectedTool(() => { Licenses.CheckForSmartBrowserLicense(); return true; },
                message => shown = message);

            // False means the tool did not finish; the check threw before return true.
            Assert.False(refused);
            Assert.Equal(Refusal, shown);
            // True although the tool returned false: the result says it ran, not what it returned.
            Assert.True(Licenses.LaunchProtectedTool(() => false, null));
        }

        [Fact]
        public void SpLicenceIsInvalidWhenRefusedOrMissing()
        {
            // A refused check and a null check both count as invalid.
            Assert.False(Licenses.IsSpLicenceValid(Licenses.CheckForWallLicense));
            Assert.False(Licenses.IsSpLicenceValid(null));
        }

        [Fact]
        public void StartIfValidNeverStartsWhenBothLicencesRefuse()
        {
            bool started = false;

            // Both the feature check and the LicenceException refuse, so the start method must not
            // run.
            LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForSmartWindowLicense,
                () => throw new LicenceException("no licence"), new LicenceManager());
            // A passing check is not enough while the licence manager is not OK.
            LicencingValidation.StartIfValid(() => started = true, () => { }, new LicenceManager());

            Assert.False(started);
        }

        [Fact]
        public void DistributorConfigurationReadsItsSettingsInOrder()
        {
            const string xml = "<configuration><appSettings><add key=\"Distributor\" value=\"North\" />" +
                               "<add key=\"Region\" value=\"EU\" /></appSettings></configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration))
                .Deserialize(new StringReader(xml));

            // The settings keep their document order.
            Assert.Equal(new[] { "Distributor=North", "Region=EU" },
                configuration.AppSettings.Adds.Select(add => add.Key + "=" + add.Value));
        }
    }
}
