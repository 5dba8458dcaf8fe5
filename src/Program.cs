using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace CarStat_2
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; mod values are parsed with the en-US culture.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Application.EnableVisualStyles();
            Application.Run(new CarStat2(new VersionNumber(2, 3)));
        }
    }
}
