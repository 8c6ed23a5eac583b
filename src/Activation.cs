/*
 * Builds the activation dialog, taking every caption from the English or the other resource set as
 * Language.isEnglish decides, and on the Activate click writes the text box's content to
 * license.dat in the current working directory. A failure in either step is caught and shown as a
 * fixed English warning instead of propagating.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Feedbackino
{
    /// <summary>
    /// Stores the serial typed in to license.dat as LicenseChecker reads it. The check itself stays
    /// LicenseChecker's, which Mainframe runs once at its start.
    /// </summary>
    public partial class Activation : Form
    {
        /// <summary>
        /// Stays null if a resource lookup throws first, since it is the last text assigned in
        /// either branch.
        /// </summary>
        string activatedText;

        public Activation()
        {
            InitializeComponent();

            try
            {
                // Loaded ahead of the texts, so a failure here skips them all and the designer's
                // English captions remain.
                pictureBox1.Image = Feedbackino.Properties.Resources.icon_account_preferences;

                if (Language.isEnglish())
                {
                    Text = Feedbackino.Properties.Resources.eAct1;
                    label1.Text = Feedbackino.Properties.Resources.eAct2;
                    label2.Text = Feedbackino.Properties.Resources.eAct3;
                    activateButton.Text = Feedbackino.Properties.Resources.eAct4;
                    cancelButton.Text = Feedbackino.Properties.Resources.eAct5;
                    activatedText = Feedbackino.Properties.Resources.eAct6;
                }
                else
                {
                    Text = Feedbackino.Properties.Resources.dAct1;
                    label1.Text = Feedbackino.Properties.Resources.dAct2;
                    label2.Text = Feedbackino.Properties.Resources.dAct3;
                    activateButton.Text = Feedbackino.Properties.Resources.dAct4;
                    cancelButton.Text = Feedbackino.Properties.Resources.dAct5;
                    activatedText = Feedbackino.Properties.Resources.dAct6;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when loading the activation texts", "Warning");
            }
        }

        private void activateButton_Click(object sender, EventArgs e)
        {
            try
            {
                // One length-prefixed string, as LicenseChecker reads it; FileMode.Create replaces
                // any earlier serial.
                BinaryWriter bw = new BinaryWriter(File.Open("license.dat", FileMode.Create));
                // The serial is written exactly as typed, untrimmed and unchecked; an empty box
                // gives a file holding only a zero length prefix.
                bw.Write(textBox1.Text);
                bw.Close();

                MessageBox.Show(activatedText, Text);
                // Reached only after the write, so a failed save keeps the dialog open for another
                // try.
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when storing your serial number", "Warning");
            }
        }
    }
}
