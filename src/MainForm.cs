using System.Windows.Forms;

namespace NettenBrute_BruttenNete
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
    }
}
