/*
 * Reads a salary, a year and three options from the form, builds twelve monthly Employee records
 * and runs each one through a SalaryCalculator built from that year's brackets and constants,
 * going gross-to-net or net-to-gross by the selected type. Each month returns a dictionary of
 * labels to strings. The first result's keys become the grid columns and every result becomes a
 * row. The cumulative tax base and tax parsed from one month feed the next, so months must run in
 * order from 1 to 12.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NettenBrute_BruttenNete
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Keys must match the cmbYil items exactly; a year missing here makes the indexer in the
        /// click handler throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, object>> Sabitler = new Dictionary<string, Dictionary<string, object>>
        {
            { "2023", Constants.Sabitler2023 },
            { "2024", Constants.Sabitler2024 },
            { "2025", Constants.Sabitler2025 },
            { "2026", Constants.Sabitler2026 }
        };

        private static readonly Dictionary<string, List<TaxBracket>> VergiDilimleri = new Dictionary<string, List<TaxBracket>>
        {
            { "2023", Constants.VergiDilimleri2023 },
            { "2024", Constants.VergiDilimleri2024 },
            { "2025", Constants.VergiDilimleri2025 },
            { "2026", Constants.VergiDilimleri2026 }
        };

        public MainForm()
        {
            InitializeComponent();
            cmbHesaplamaTuru.SelectedIndex = 0;
            // Picks the last listed year as the default.
            cmbYil.SelectedIndex = cmbYil.Items.Count - 1;
            // Index 0 means no disability; the selected index itself is passed on as the degree (0
            // to 3).
            cmbEngellilik.SelectedIndex = 0;
        }

        private void btnHesapla_Click(object sender, EventArgs e)
        {
            // Rows are cleared before validation, so a rejected input leaves an empty grid, while
            // columns from an earlier run stay.
            dgvSonuc.Rows.Clear();
            // Parsing uses the current culture; zero and negative salaries are rejected like
            // unparsable text.
            if (!decimal.TryParse(txtMaas.Text, out decimal maas) || maas <= 0)
            {
                MessageBox.Show("Lütfen sıfırdan büyük geçerli bir maaş giriniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string yil = cmbYil.Text;
            var calisanlar = new List<Employee>();
            for (int ay = 1; ay <= 12; ay++)
                calisanlar.Add(new Employee(maas, cmbHesaplamaTuru.Text, ay, yil));

            var calculator = new SalaryCalculator(VergiDilimleri[yil], Sabitler[yil]);
            decimal kümülatifGVMatrah = 0;
            decimal kümülatifVergi = 0;
            foreach (var calisan in calisanlar)
            {
                // Only the exact text "Netten Brüte" takes the net-to-gross path; any other text
                // computes gross-to-net.
                var sonuc = calisan.CalculationType == "Netten Brüte"
                    ? calculator.CalculateMonthlySalaryFromNet(calisan.Salary, calisan.Month, kümülatifGVMatrah, kümülatifVergi,
                        chkBES.Checked, cmbEngellilik.SelectedIndex, calisan.Year, chkEmekli.Checked)
                    : calculator.CalculateMonthlySalary(calisan.Salary, calisan.Month, kümülatifGVMatrah, kümülatifVergi,
                        chkBES.Checked, cmbEngellilik.SelectedIndex, calisan.Year, chkEmekli.Checked);

                // Columns are created once, from the first result, so every later result must
                // carry the same keys in the same order.
                if (dgvSonuc.Columns.Count == 0)
                    foreach (var anahtar in sonuc.Keys)
                        dgvSonuc.Columns.Add(anahtar, anahtar);
                // Values are placed by position, not by key.
                dgvSonuc.Rows.Add(new List<string>(sonuc.Values).ToArray());

                // The calculator's strings must parse with decimal.Parse in the current culture or
                // this throws mid-year, leaving earlier rows in the grid.
                kümülatifGVMatrah = decimal.Parse(sonuc["Kümülatif GV Matrahı"]);
                kümülatifVergi = decimal.Parse(sonuc["Kümülatif Vergi"]);
            }
        }
    }
}
