using System;
using System.Windows.Forms;

namespace SQLabHost
{
    /// <summary>
    /// Starts the module as the larger program would: with no argument the Preferences window, with
    /// "lab" a session with the lab controller on standard input and output.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "lab")
                return LabSession.Run(Console.In, Console.Out);
            Application.EnableVisualStyles();
            Application.Run(new PreferencesWindow());
            return 0;
        }
    }
}
