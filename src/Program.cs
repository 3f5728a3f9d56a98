/*
 * Starts the Windows Forms application, applying its configuration and running MainForm until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace NettenBrute_BruttenNete
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new MainForm());
        }
    }
}
