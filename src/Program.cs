using System;
using System.Windows.Forms;
using fx;

namespace SolvaNix
{
    static class Program
    {
        /// <summary>
        /// The first argument, when given, is the FIBEX file that the main window opens on Load.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
                utilGlobal.StartupFibexFilePath = args[0];

            Application.Run(new frmWeltaVia());
        }
    }
}
