using System;
using System.Windows.Forms;

namespace Electric_Field_Line
{
    static class Program
    {
        /// <summary>
        /// The welcome window is the main form. Its buttons open the main window or end the
        /// program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form7());
        }
    }
}
