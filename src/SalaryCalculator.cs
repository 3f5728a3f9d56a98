/*
 * Computes one month's payroll figures from a gross salary, and finds the gross needed for a
 * wanted net. SalaryCalculator holds tax brackets and a constants dictionary keyed by name.
 * CalculateMonthlySalary reads rates from that dictionary and from the static Constants class,
 * subtracts employee insurance and any disability allowance to get the income tax base, taxes the
 * year-to-date base through CalculateTax, and returns every figure as a string. The cumulative
 * base and tax are inputs and are also returned, so one month's output feeds the next month's
 * call. CalculateMonthlySalaryFromNet calls CalculateMonthlySalary repeatedly in a search for the
 * gross.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NettenBrute_BruttenNete
{
    /// <summary>
    /// One income tax band. Limit is the cumulative upper bound of the band, and Rate is the
    /// fraction applied to the income that falls within it.
    /// </summary>
    public class TaxBracket
    {
        public decimal Limit { get; set; }
        public decimal Rate { get; set; }

        public TaxBracket(decimal limit, decimal rate)
        {
            Limit = limit;
            Rate = rate;
        }
    }

    public class SalaryCalculator
    {
        /// <summary>
        /// CalculateTax reads these in list order, so they must be ascending by Limit.
        /// </summary>
        private List<TaxBracket> _taxBrackets;
        /// <summary>
        /// Most values are read with Convert.ToDecimal. The minimum-wage and disability tables must
        /// be Dictionary&lt;int, decimal&gt;. Any required key that is missing throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, object> _constants;

        public SalaryCalculator(List<TaxBracket> taxBrackets, Dictionary<string, object> constants)
        {
            _taxBrackets = taxBrackets;
            _constants = constants;
        }

        /// <summary>
        /// Halves round away from zero, so 0.125 becomes 0.13 rather than 0.12.
        /// </summary>
        private decimal RoundToTwoDecimals(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Each band taxes only the slice between the previous Limit and its own. With bands (100,
        /// 0.1) and (300, 0.2), a base of 250 pays 100 × 0.1 = 10 plus 150 × 0.2 = 30, for 40 in
        /// total. A base of zero or less returns 0. The result is not rounded.
        /// </summary>
        public decimal CalculateTax(decimal matrah)
        {
            decimal tax = 0;
            decimal remainingMatrah = matrah;
            decimal previousLimit = 0;

            foreach (var bracket in _taxBrackets)
            {
                if (remainingMatrah <= 0)
                    break;

                decimal taxablePortion = Math.Min(remainingMatrah, bracket.Limit - previousLimit);
                tax += taxablePortion * bracket.Rate;
                remainingMatrah -= taxablePortion;
                previousLimit = bracket.Limit;
            }

            return tax;
        }

        public Dictionary<string, string> CalculateMonthlySalary(
    decimal brutMaas,
    int ay,
    decimal kümülatifGVMatrah,
    decimal kümülatifVergi,
    bool isBESChecked,
    int engellilikDerecesi,
    string year,
    bool isRetired)
        {
            decimal sgkOrani;
            decimal issizlikOrani;
            decimal sgdp_kvs;

            // A retired worker pays the SGDP rate instead of the employee SGK share, and pays no
            // unemployment share.
            if (isRetired)
            {
                sgkOrani = Constants.SGDP_ORANI;
                issizlikOrani = 0;
            }
            else
            {
                sgkOrani = Convert.ToDecimal(_constants["SGK_ISCI_PAYI_ORANI"]);
                issizlikOrani = Convert.ToDecimal(_constants["ISSIZLIK_ISCI_PAYI_ORANI"]);
            }

            decimal damgaOrani = Convert.ToDecimal(_constants["DAMGA_VERGISI_ORANI"]);
            decimal damgaIstisna = Convert.ToDecimal(_constants["DAMGA_VERGISI_ISTISNASI"]);

            var asgariUcretGVIstisnasi = (Dictionary<int, decimal>)_constants["ASGARI_UCRET_GV_INDIRIMI"];

            decimal sgkTavani = Convert.ToDecimal(_constants["SGK_MATRAH_TAVANI"]);

            // Insurance premiums are charged only up to the ceiling. The income tax base and the
            // stamp tax below still use the full gross.
            decimal matrah = brutMaas > sgkTavani ? sgkTavani : brutMaas;

            if (isRetired)
            {
                sgdp_kvs = RoundToTwoDecimals(matrah * Constants.SGDP_KVSKP_ORANI);
            }
            else
            {
                sgdp_kvs = 0;
            }

            decimal sgkIscisi = RoundToTwoDecimals(matrah * sgkOrani);
            decimal issizlikIscisi = RoundToTwoDecimals(matrah * issizlikOrani);

            decimal engellilikIndirimi = 0;
            if (engellilikDerecesi > 0)
            {
                // If the table is missing or has the wrong type, an error box is shown and the
                // deduction stays 0. A degree absent from the table also gives 0, with no message.
                if (_constants.TryGetValue("ENGELLILIK_INDIRIMI", out object value) &&
                    value is Dictionary<int, decimal> engellilikDict)
                {
                    if (engellilikDict.TryGetValue(engellilikDerecesi, out decimal indirim))
                        engellilikIndirimi = indirim;
                }
                else
                {
                    MessageBox.Show("Engellilik indirimi sabitleri bulunamadı.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // A base that would go negative, for example when the disability allowance exceeds the
            // pay, is clamped to 0.
            decimal gvMatrahi = RoundToTwoDecimals(brutMaas - sgkIscisi - issizlikIscisi - engellilikIndirimi);
            if (gvMatrahi < 0)
                gvMatrahi = 0;

            decimal yeniKümülatifGVMatrah = RoundToTwoDecimals(kümülatifGVMatrah + gvMatrahi);

            decimal besAylikKesinti = 0;
            if (isBESChecked)
            {
                // This throws KeyNotFoundException when year has no entry. The deduction is
                // floored to a whole number.
                decimal besTavani = Constants.BESTavanlari[year];
                decimal maxBESMatrah = brutMaas > besTavani ? besTavani : brutMaas;
                besAylikKesinti = Math.Floor(maxBESMatrah * Constants.ZORUNLU_BES_ORANI);
            }

            // Tax on the year-to-date base, minus tax already charged, gives this month's share.
            // For example, if earlier tax was 1,000 and the new cumulative base owes 1,300, this
            // month owes 300 before the exemption.
            decimal hesaplananVergi = CalculateTax(yeniKümülatifGVMatrah);
            decimal aylikGelirVergisi = hesaplananVergi - kümülatifVergi;

            // Months absent from the table get no exemption. The remainder is clamped at 0, so the
            // exemption never produces a refund.
            decimal asgariUcretIstisna = asgariUcretGVIstisnasi.ContainsKey(ay) ? asgariUcretGVIstisnasi[ay] : 0;
            decimal odenecekGelirVergisi = aylikGelirVergisi - asgariUcretIstisna;
            if (odenecekGelirVergisi < 0)
                odenecekGelirVergisi = 0;

            // The exemption is subtracted from the stamp tax on the full gross. A negative result
            // is clamped to 0.
            decimal damgaVergisi = brutMaas * damgaOrani;
            decimal damgaVergisiOdenecek = damgaVergisi - damgaIstisna;
            decimal damgaVergisiOdenecekYuvarlanmis = damgaVergisiOdenecek > 0 ? damgaVergisiOdenecek : 0;

            decimal netMaas;

            if (isRetired)
            {
                netMaas = brutMaas - sgkIscisi - odenecekGelirVergisi - damgaVergisiOdenecekYuvarlanmis - besAylikKesinti;
            }
            else
            {
                netMaas = brutMaas - sgkIscisi - issizlikIscisi - odenecekGelirVergisi - damgaVergisiOdenecekYuvarlanmis - besAylikKesinti;
            }

            decimal isverensgk;
            decimal isveren5510;
            decimal isverenissizlik;

            // Employer costs are reported only; they do not affect the net.
            if (isRetired)
            {
                isverensgk = matrah * Constants.ISV_SGK_ORANI_EMEKLI;
                isveren5510 = 0;
                isverenissizlik = 0;
                sgdp_kvs = RoundToTwoDecimals(matrah * Constants.SGDP_KVSKP_ORANI);
            }
            else
            {
                // Year "2026" uses its own SGK rate and a literal 5510 rate. Every other year
                // takes both from Constants.
                if (year == "2026")
                {
                    isverensgk = matrah * Constants.ISV_SGK_ORANI_NORMAL2026;
                    isveren5510 = matrah * 0.1975m;
                }
                else
                {
                    isverensgk = matrah * Constants.ISV_SGK_ORANI_NORMAL;
                    isveren5510 = matrah * Constants.ISV_SGK5510_ORANI;
                }
                isverenissizlik = matrah * 0.02m;
            }

            // Only the listed values are rounded here. The employer amounts and the stamp total
            // are rounded only by the F2 formatting below.
            sgkIscisi = RoundToTwoDecimals(sgkIscisi);
            issizlikIscisi = RoundToTwoDecimals(issizlikIscisi);
            gvMatrahi = RoundToTwoDecimals(gvMatrahi);
            aylikGelirVergisi = RoundToTwoDecimals(aylikGelirVergisi);
            odenecekGelirVergisi = RoundToTwoDecimals(odenecekGelirVergisi);
            damgaVergisiOdenecekYuvarlanmis = RoundToTwoDecimals(damgaVergisiOdenecekYuvarlanmis);
            netMaas = RoundToTwoDecimals(netMaas);

            // Values use the current culture's F2 format, which CalculateMonthlySalaryFromNet
            // parses back with decimal.Parse in the same culture.
            return new Dictionary<string, string>
    {
        { "Ay", ay.ToString() },
        { "Brüt Maaş", brutMaas.ToString("F2") },
        { "SGK İşçi Payı", sgkIscisi.ToString("F2") },
        { "İşsizlik Sigortası İşçi Payı", issizlikIscisi.ToString("F2") },
        { "Gelir Vergisi Matrahı", gvMatrahi.ToString("F2") },
        { "Hesaplanan Gelir Vergisi", aylikGelirVergisi.ToString("F2") },
        { "Asgari Ücret GV İstisnası", asgariUcretIstisna.ToString("F2") },
        { "Ödenecek Gelir Vergisi", odenecekGelirVergisi.ToString("F2") },
        { "Toplam Damga Vergisi", damgaVergisi.ToString("F2") },
        { "Damga Vergisi İstisnası", damgaIstisna.ToString("F2") },
        { "Damga Vergisi", damgaVergisiOdenecekYuvarlanmis.ToString("F2") },
        { "Net Maaş", netMaas.ToString("F2") },
        { "Kümülatif GV Matrahı", yeniKümülatifGVMatrah.ToString("F2") },
        { "Kümülatif Vergi", hesaplananVergi.ToString("F2") },
        { "İşveren SGK", isverensgk.ToString("F2") },
        { "İşveren SGK 5510", isveren5510.ToString("F2") },
        { "İşveren İşsizlik", isverenissizlik.ToString("F2") },
        { "SGDP KVSKP", sgdp_kvs.ToString("F2") },
        { "BES Kesintisi", besAylikKesinti.ToString("F2") },
        { "Engellilik İndirimi", engellilikIndirimi.ToString("F2") }
    };
        }

        /// <summary>
        /// Finds by bisection to the cent the smallest gross whose "Net Maaş" is not below the
        /// wanted net, and returns CalculateMonthlySalary's result for it. Net rises with gross.
        /// </summary>
        public Dictionary<string, string> CalculateMonthlySalaryFromNet(
    decimal netMaas,
    int ay,
    decimal kümülatifGVMatrah,
    decimal kümülatifVergi,
    bool isBESChecked,
    int engellilikDerecesi,
    string year,
    bool isRetired)
        {
            // This fixes every input except the gross, so the search can probe the net for any
            // candidate.
            Func<decimal, Dictionary<string, string>> hesapla = brut =>
                CalculateMonthlySalary(brut, ay, kümülatifGVMatrah, kümülatifVergi, isBESChecked, engellilikDerecesi, year, isRetired);

            // The net never exceeds the gross, so the search starts at the net, in whole cents so
            // that every bound stays on a cent, and doubles.
            decimal alt = 0;
            // For example, a wanted net of 1234.567 starts the search at 1234.57.
            decimal ust = Math.Ceiling(netMaas * 100) / 100;
            // Each probe that falls short becomes the new lower bound, so at the end alt is below
            // the target and ust reaches it.
            while (decimal.Parse(hesapla(ust)["Net Maaş"]) < netMaas)
            {
                alt = ust;
                ust *= 2;
            }

            // The invariant is that the net at alt falls short (or alt is 0) and the net at ust
            // does not. The interval halves until the two are one cent apart.
            while (ust - alt > 0.01m)
            {
                // This is the midpoint floored to a cent. For alt 100.00 and ust 100.05, 200.05 ×
                // 50 = 10002.5, which floors to 10002, giving 100.02.
                decimal orta = Math.Floor((alt + ust) * 50) / 100;
                if (decimal.Parse(hesapla(orta)["Net Maaş"]) < netMaas)
                    alt = orta;
                else
                    ust = orta;
            }

            // ust is the lowest cent whose net reaches the target. Recomputing at ust returns its
            // full breakdown.
            return hesapla(ust);
        }
    }
}
