using System.Windows.Forms;

namespace NettenBrute_BruttenNete
{
    /// <summary>
    /// No generator writes this class on .NET Framework; it sets up Windows Forms before Application.Run.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
