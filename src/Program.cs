using System;
using System.Windows.Forms;

namespace TalveVia
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; the first argument, a whole number, is the conversion type.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainWindow window = new MainWindow();
            int conversionType = 0;
            if (args.Length > 0)
            {
                int.TryParse(args[0], out conversionType);
            }
            window.selectedConversionType = conversionType;
            Application.Run(window);
        }
    }
}
