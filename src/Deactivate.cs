/*
 * Builds the deactivation dialog with captions from the resource set Language.isEnglish selects,
 * and on the Deactivate click deletes license.dat from the current working directory, confirms and
 * closes; errors become a fixed English warning and leave the dialog open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Feedbackino
{
    /// <summary>
    /// Removes license.dat, so the next start is unlicensed again.
    /// </summary>
    public partial class Deactivate : Form
    {
        /// <summary>
        /// Null if a resource lookup throws before its assignment, which is the last in either
        /// branch.
        /// </summary>
        string deactivatedText;

        public Deactivate()
        {
            InitializeComponent();

            try
            {
                if (Language.isEnglish())
                {
                    Text = Feedbackino.Properties.Resources.eDeact1;
                    label1.Text = Feedbackino.Properties.Resources.eDeact2;
                    label2.Text = Feedbackino.Properties.Resources.eDeact3;
                    deactivateButton.Text = Feedbackino.Properties.Resources.eDeact4;
                    cancelButton.Text = Feedbackino.Properties.Resources.eDeact5;
                    deactivatedText = Feedbackino.Properties.Resources.eDeact6;
                }
                else
                {
                    Text = Feedbackino.Properties.Resources.dDeact1;
                    label1.Text = Feedbackino.Properties.Resources.dDeact2;
                    label2.Text = Feedbackino.Properties.Resources.dDeact3;
                    deactivateButton.Text = Feedbackino.Properties.Resources.dDeact4;
                    cancelButton.Text = Feedbackino.Properties.Resources.dDeact5;
                    deactivatedText = Feedbackino.Properties.Resources.dDeact6;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when loading the deactivation texts", "Warning");
            }
        }

        private void deactivateButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same relative name Activation writes to; File.Delete does not throw when the
                // file is absent, so deactivating an unlicensed copy still reports success.
                File.Delete("license.dat");

                MessageBox.Show(deactivatedText, Text);
                // Closing only on success lets the user retry after a failed delete.
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when removing your license data", "Warning");
            }
        }
    }
}
