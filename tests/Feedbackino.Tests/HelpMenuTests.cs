/*
 * Tests for the Help menu: activating and deactivating through their dialogs, and the language the
 * help, activation and about dialogs use. Results are checked against the message texts collected
 * in messages, the presence of license.dat, and the private serialStr of a freshly built
 * LicenseChecker.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Feedbackino.Tests
{
    public class HelpMenuTests : ProgramTest
    {
        [Fact]
        public void ActivationStoresTheSerialWhereLicenseCheckerReadsIt()
        {
            Mainframe form = start();

            withDialogs(() => click(form, "activateSoftwareToolStripMenuItem"), activation =>
            {
                // Sixteen ones are typed as the serial before the activate button is clicked.
                field<TextBox>(activation, "textBox1").Text = "1111111111111111";
                field<Button>(activation, "activateButton").PerformClick();
            });

            Assert.Contains("The serial number has been stored. It takes effect the next time the program starts.", messages);
            LicenseChecker checker = null;
            // A new checker reads back what activation stored. It is built inside withDialogs so
            // any dialog it opens is handled there.
            withDialogs(() => checker = new LicenseChecker());
            Assert.Equal("1111111111111111", field<string>(checker, "serialStr"));
            // The serial fails the check, so the program stays unlicensed.
            Assert.False(checker.getIsLicensed());
        }

        [Fact]
        public void DeactivateRemovesTheLicenceFile()
        {
            // BinaryWriter.Write(string) puts a length prefix before the characters, so
            // license.dat is prepared in that form before the form starts.
            using (BinaryWriter writer = new BinaryWriter(File.Open("license.dat", FileMode.Create)))
            {
                writer.Write("1111111111111111");
            }
            Mainframe form = start();

            // Unlicensed, the menu item stays disabled; its handler is called directly.
            Assert.False(field<ToolStripMenuItem>(form, "deactivateSoftwareToolStripMenuItem").Enabled);
            // The handler runs, and the deactivate button is clicked in the dialog it opens.
            withDialogs(() => call(form, "deactivateSoftwareToolStripMenuItem_Click", null, EventArgs.Empty),
                deactivate => field<Button>(deactivate, "deactivateButton").PerformClick());

            Assert.False(File.Exists("license.dat"));
            Assert.Contains("The software has been deactivated. It is unlicensed from the next start on.", messages);
        }

        [Fact]
        public void HelpMenuDialogsShowTheStoredLanguage()
        {
            Mainframe form = start();
            // Choosing Deutsch first means each dialog opened below is expected in German.
            click(form, "deutschToolStripMenuItem");
            string helpTitle = null, helpText = null, activationTitle = null, version = null;

            withDialogs(() => click(form, "websiteToolStripMenuItem"), help =>
            {
                helpTitle = help.Text;
                helpText = field<TextBox>(help, "textBox1").Text;
            });
            withDialogs(() => click(form, "activateSoftwareToolStripMenuItem"), activation => activationTitle = activation.Text);
            withDialogs(() => click(form, "aboutToolStripMenuItem"), about => version = field<Label>(about, "labelVersion").Text);

            // The help title, the start of the help text and the activation title are all checked
            // in their German form.
            Assert.Equal("Hilfe", helpTitle);
            Assert.StartsWith("Kamera verbinden", helpText);
            Assert.Equal("Software aktivieren", activationTitle);
            Assert.Equal("Version 2.5", version);
        }
    }
}
