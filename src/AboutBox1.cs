using System.Reflection;
using System.Windows.Forms;

namespace Feedbackino
{
    /// <summary>
    /// Shows the program's name and the version of its assembly.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();

            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
        }
    }
}
