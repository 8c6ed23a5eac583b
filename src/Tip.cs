using System;
using System.IO;
using System.Windows.Forms;

namespace Feedbackino
{
    /// <summary>
    /// Tells how to work the program. connectDevice shows it until tip.dat exists, which this
    /// dialog creates when it is closed with its check box ticked.
    /// </summary>
    public partial class Tip : Form
    {
        public Tip()
        {
            InitializeComponent();
        }

        private void Tip_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (checkBox1.Checked)
                {
                    File.Create("tip.dat").Close();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when storing the tip setting", "Warning");
            }
        }
    }
}
