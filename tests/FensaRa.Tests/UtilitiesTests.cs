/*
 * Checks ConfigAppDomain, whose static settings are shared by all these tests. InitAppDomain
 * stores the language, product, sub-product and help data that the reader methods return. SetValue
 * writes raw keys, and the sub-product checks follow the stored values. Because the storage is
 * shared, one test resets the key it changes. The last test checks that EnviromentVariables sees a
 * variable set by the running process.
 */
using System;
using Ac.Products;
using FensaRa.Utilities.AppDomainUtils;
using Xunit;

namespace FensaRa.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void InitAppDomainStoresTheSettingsThatTheReadersReturn()
        {
            // The active function is set before InitAppDomain, and the expected empty result later
            // shows that InitAppDomain clears it.
            ConfigAppDomain.SetActiveFunction("Export");

            ConfigAppDomain.InitAppDomain("de", "Framing", "CLT", "https://help.example/framing", "Wood Framing");

            Assert.Equal("https://help.example/framing", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Wood Framing", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            // The sub-product argument CLT is what makes IsWoodFramingClt true and
            // IsSmartDocumentation false.
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
        }

        [Fact]
        public void SmartDocumentationIsReadFromEitherSubProductSlot()
        {
            ConfigAppDomain.InitAppDomain("en", "Framing", "DOCUMENTATION", "");
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            Assert.False(ConfigAppDomain.IsWoodFramingClt());

            ConfigAppDomain.InitAppDomain("en", "Framing", "WALL", "");
            // The main sub-product is WALL, so DOCUMENTATION in this second slot alone must
            // satisfy both checks.
            ConfigAppDomain.SetValue("ApplicationData_SubProductD53CLT", "DOCUMENTATION");
            try
            {
                Assert.True(ConfigAppDomain.IsSmartDocumentation());
                Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            }
            finally
            {
                // Clearing the key in finally stops DOCUMENTATION from leaking into other tests
                // that read the shared settings, even when an assertion fails.
                ConfigAppDomain.SetValue("ApplicationData_SubProductD53CLT", "");
            }
        }

        [Fact]
        public void HelpAddressIsStoredUnderTheComponentsAppGuid()
        {
            // The help address is stored under the AppGuid value followed by HelpUrl, so G-42 is
            // read from the key G-42HelpUrl.
            ConfigAppDomain.SetValue("G-42HelpUrl", "https://help.example/g42");
            var withGuid = new Component();
            withGuid.Parameters.Add(new Parameter { Key = "AppGuid", Value = "G-42" });

            Assert.Equal("https://help.example/g42", ConfigAppDomain.GetHelpAdress(withGuid));
            // A component with no AppGuid parameter yields an empty string rather than an error.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void BlankDesiredLanguageIsStoredAsEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("fr");
            // A whitespace-only value replaces fr with en. The expected result is en, not xx, so
            // the getter's fallback is not returned while a value is stored.
            ConfigAppDomain.SetDesiredLanguage("  ");

            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
        }

        [Fact]
        public void EnvironmentVariablesIncludeOneSetByTheProcess()
        {
            // The variable is set only in this process, so reading it back shows that the helper
            // reads the current process environment.
            Environment.SetEnvironmentVariable("FENSARA_TEST_VARIABLE", "42");

            Assert.Equal("42", EnviromentVariables.GetEnvironmentVariables()["FENSARA_TEST_VARIABLE"]);
        }
    }
}
