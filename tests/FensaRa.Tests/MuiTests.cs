/*
 * Checks SmartBrowserMui's text lookup and form translation. A code with no translation falls back
 * to the default text passed in. SetControlsText walks a form and its nested controls, replacing
 * text where a translation exists and leaving other text unchanged.
 */
using System.Windows.Forms;
using FensaRa.SmartBrowser.Mui;
using Xunit;

namespace FensaRa.Tests
{
    public class MuiTests
    {
        private class SampleForm : Form
        {
        }

        [Fact]
        public void TextOfACodeWithoutTranslationIsTheDefault()
        {
            Assert.Equal("Open browser", SmartBrowserMui.GetString("noSuchCode", "Open browser"));
        }

        [Fact]
        public void SetControlsTextTranslatesNestedControlsAndKeepsUntranslatedText()
        {
            using (var form = new SampleForm { Name = "formSample", Text = "Form" })
            {
                // The label and button sit inside a panel, so the assertions show that translation
                // reaches controls below the form's direct children.
                var panel = new Panel { Name = "panelOuter" };
                var label = new Label { Name = "labelTitle", Text = "Title" };
                var button = new Button { Name = "buttonKeep", Text = "Keep" };
                panel.Controls.Add(label);
                panel.Controls.Add(button);
                form.Controls.Add(panel);

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Translated form", form.Text);
                Assert.Equal("Translated title", label.Text);
                // The button is expected to keep its original text, so a control with no
                // translation is left as it was rather than cleared.
                Assert.Equal("Keep", button.Text);
            }
        }
    }
}
