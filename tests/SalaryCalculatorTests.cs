/*
 * Unit tests of SalaryCalculator with the 2026 constants, covering bracket arithmetic,
 * net-to-gross inversion, the insurance ceiling and the BES, disability and retired options. Every
 * result is a string dictionary read back as decimals.
 */
using System.Collections.Generic;
using Xunit;

namespace NettenBrute_BruttenNete.Tests
{
    public class SalaryCalculatorTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so no calculator state is shared between
        /// tests.
        /// </summary>
        private readonly SalaryCalculator calculator = new SalaryCalculator(Constants.VergiDilimleri2026, Constants.Sabitler2026);

        /// <summary>
        /// Throws KeyNotFoundException if the result lacks the label.
        /// </summary>
        private static decimal Deger(Dictionary<string, string> sonuc, string anahtar) => decimal.Parse(sonuc[anahtar]);

        [Fact]
        public void TaxRisesThroughEveryBracketAndAMonthCrossingOnePaysTheHigherRateOnlyAboveIt()
        {
            // 190000*0.15 + 210000*0.20 + 1100000*0.27 + 3800000*0.35 + 700000*0.40
            Assert.Equal(1977500m, calculator.CalculateTax(6000000m));

            // Month 2 carries 180000 of base; 42500 more crosses 190000.
            var sonuc = calculator.CalculateMonthlySalary(50000m, 2, 180000m, 27000m, false, 0, "2026", false);
            // 180000 carried + 42500 this month = 222500.
            Assert.Equal(222500m, Deger(sonuc, "Kümülatif GV Matrahı"));
            // 27000 carried (180000 × 0.15) + 8000 this month.
            Assert.Equal(35000m, Deger(sonuc, "Kümülatif Vergi"));
            // 10000 up to 190000 at 15% = 1500, plus 32500 above it at 20% = 6500.
            Assert.Equal(8000m, Deger(sonuc, "Hesaplanan Gelir Vergisi"));
            // The tax payable is expected to be the computed tax less 4211.33.
            Assert.Equal(8000m - 4211.33m, Deger(sonuc, "Ödenecek Gelir Vergisi"));
        }

        [Fact]
        public void GrossFoundFromNetGivesTheNetBackAfterTheBaseCrossedABracket()
        {
            // The carried 66500 is 190000 × 0.15 + 190000 × 0.20, matching the 380000 carried
            // base.
            var sonuc = calculator.CalculateMonthlySalaryFromNet(100000m, 5, 380000m, 66500m, true, 2, "2026", false);
            decimal brut = Deger(sonuc, "Brüt Maaş");
            Assert.Equal(100000m, Deger(sonuc, "Net Maaş"));
            // One cent less gross already nets under the target, so the returned gross is the
            // smallest cent amount that reaches it.
            Assert.True(Deger(calculator.CalculateMonthlySalary(brut - 0.01m, 5, 380000m, 66500m, true, 2, "2026", false), "Net Maaş") < 100000m);
        }

        [Fact]
        public void SocialSecurityStopsAtTheCeilingWhileIncomeTaxUsesTheFullGross()
        {
            var sonuc = calculator.CalculateMonthlySalary(400000m, 1, 0, 0, false, 0, "2026", false);
            // 41617.80 / 0.14 and 2972.70 / 0.01 both give 297270, so both shares are taken on a
            // capped base rather than 400000.
            Assert.Equal(41617.80m, Deger(sonuc, "SGK İşçi Payı"));
            Assert.Equal(2972.70m, Deger(sonuc, "İşsizlik Sigortası İşçi Payı"));
            // 400000 − 41617.80 − 2972.70 = 355409.50: only the two employee shares come off the
            // full gross.
            Assert.Equal(355409.50m, Deger(sonuc, "Gelir Vergisi Matrahı"));
        }

        [Fact]
        public void BesDisabilityAndRetiredChangeTheirDeductions()
        {
            var bes = calculator.CalculateMonthlySalary(33030m, 1, 0, 0, true, 0, "2026", false);
            Assert.Equal(990m, Deger(bes, "BES Kesintisi"));
            // The net drops by exactly the BES deduction.
            Assert.Equal(28075.50m - 990m, Deger(bes, "Net Maaş"));

            var engelli = calculator.CalculateMonthlySalary(33030m, 1, 0, 0, false, 1, "2026", false);
            Assert.Equal(12000m, Deger(engelli, "Engellilik İndirimi"));
            // 28075.50 − 12000: the disability deduction comes straight off the base.
            Assert.Equal(16075.50m, Deger(engelli, "Gelir Vergisi Matrahı"));

            var emekli = calculator.CalculateMonthlySalary(33030m, 1, 0, 0, false, 0, "2026", true);
            // Retired: 33030 × 0.075 = 2477.25, no unemployment share, and 33030 × 0.0225 =
            // 743.175, rounded to 743.18.
            Assert.Equal(2477.25m, Deger(emekli, "SGK İşçi Payı"));
            Assert.Equal(0m, Deger(emekli, "İşsizlik Sigortası İşçi Payı"));
            Assert.Equal(743.18m, Deger(emekli, "SGDP KVSKP"));
        }
    }
}
