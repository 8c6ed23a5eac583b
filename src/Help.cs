/*
 * Fills a read-only text box with the help text of the language Language.isEnglish selects, and
 * shows a warning if a resource cannot be loaded.
 */
using System;
using System.Windows.Forms;

namespace Feedbackino
{
    /// <summary>
    /// Shows HelpText in the language stored in language.dat.
    /// </summary>
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();

            try
            {
                if (Language.isEnglish())
                {
                    Text = Feedbackino.Properties.Resources.eHelp2;
                    // Splitting only on '\n' leaves the '\r' of any Windows line end at the end of
                    // each line.
                    textBox1.Lines = Feedbackino.Properties.Resources.eHelpText.Split('\n');
                }
                else
                {
                    Text = Feedbackino.Properties.Resources.dHelp2;
                    textBox1.Lines = Feedbackino.Properties.Resources.dHelpText.Split('\n');
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when loading the help text", "Warning");
            }
        }
    }
}
