/*
 * Drives MainForm through its named controls: sets inputs, clicks the button and reads the grid
 * cells. Lookups by name work because the designer sets each control's Name and adds it straight
 * to the form.
 */
using System.Windows.Forms;
using Xunit;

namespace NettenBrute_BruttenNete.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void BruttenNeteFillsTwelveMonthsAndCarriesTheCumulativeBase()
        {
            // SetCompatibleTextRenderingDefault must run before any window exists in the process,
            // so this call only succeeds ahead of the other tests' forms.
            ApplicationConfiguration.Initialize();
            using (var form = new MainForm())
            {
                form.Show();
                ((ComboBox)form.Controls["cmbYil"]).SelectedItem = "2026";
                // ToString uses the current culture, the same one the handler's TryParse uses.
                form.Controls["txtMaas"].Text = 33030.00m.ToString();
                ((Button)form.Controls["btnHesapla"]).PerformClick();

                var grid = (DataGridView)form.Controls["dgvSonuc"];
                // AllowUserToAddRows is off, so no placeholder row adds to the count.
                Assert.Equal(12, grid.Rows.Count);
                // Cells hold strings, so the expected values are formatted "F2" too.
                Assert.Equal(28075.50m.ToString("F2"), grid.Rows[0].Cells["Net Maaş"].Value);
                // The test expects each month's base to equal the 28075.50 net, so December's
                // cumulative is 12 × 28075.50 = 336906.00.
                Assert.Equal((12 * 28075.50m).ToString("F2"), grid.Rows[11].Cells["Kümülatif GV Matrahı"].Value);
            }
        }

        [Fact]
        public void NettenBruteFindsTheGrossOfTheMinimumWage()
        {
            using (var form = new MainForm())
            {
                form.Show();
                ((ComboBox)form.Controls["cmbHesaplamaTuru"]).SelectedItem = "Netten Brüte";
                ((ComboBox)form.Controls["cmbYil"]).SelectedItem = "2026";
                form.Controls["txtMaas"].Text = 28075.50m.ToString();
                ((Button)form.Controls["btnHesapla"]).PerformClick();

                var grid = (DataGridView)form.Controls["dgvSonuc"];
                // The inverse of the first test: 28075.50 net should give back 33030.00 gross.
                Assert.Equal(33030.00m.ToString("F2"), grid.Rows[0].Cells["Brüt Maaş"].Value);
                Assert.Equal(28075.50m.ToString("F2"), grid.Rows[11].Cells["Net Maaş"].Value);
            }
        }

        [Fact]
        public void EmptySalaryShowsTheErrorAndCalculatesNothing()
        {
            using (var form = new MainForm())
            using (var timer = new Timer { Interval = 200 })
            {
                // Stays null unless a tick finds an open form other than the main one.
                string mesaj = null;
                timer.Tick += (s, e) =>
                {
                    var acik = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (acik != form)
                    {
                        mesaj = acik.Text;
                        acik.Close();
                    }
                };
                form.Show();
                // MessageBox.Show is modal and blocks PerformClick, so the timer is started first
                // to close the dialog from a tick.
                timer.Start();
                ((Button)form.Controls["btnHesapla"]).PerformClick();

                Assert.Equal("Hata", mesaj);
                // Zero rows: the handler clears the grid and returns before any row is added.
                Assert.Equal(0, ((DataGridView)form.Controls["dgvSonuc"]).Rows.Count);
            }
        }
    }
}
