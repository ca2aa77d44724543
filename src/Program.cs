using System;
using System.Windows.Forms;

namespace PWTEditor
{
    static class Program
    {
        /// <summary>
        /// The version of the program, shown in the window title.
        /// </summary>
        public static string Version => typeof(Program).Assembly.GetName().Version.ToString();

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SaveOverview());
        }
    }
}
