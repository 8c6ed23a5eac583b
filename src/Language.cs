using System;
using System.IO;

namespace Feedbackino
{
    /// <summary>
    /// Reads the language that Mainframe stores in language.dat, for the dialogs that get none
    /// from Mainframe.
    /// </summary>
    static class Language
    {
        /// <summary>
        /// As in Mainframe_Load, "EN" selects English and any other value German. Without the
        /// file English applies, as Mainframe applies it then.
        /// </summary>
        public static bool isEnglish()
        {
            if (!File.Exists("language.dat"))
            {
                return true;
            }

            BinaryReader br = new BinaryReader(File.Open("language.dat", FileMode.Open));
            String lang = br.ReadString();
            br.Close();

            return lang == "EN";
        }
    }
}
