/*
 * Holds the fixed payroll figures for the years 2023 to 2026 as read-only static tables. Each year
 * has a monthly minimum-wage income tax discount table, an SGK ceiling, a disability discount
 * table, an object-valued Sabitler bundle and a tax bracket list. A few year-independent rates are
 * stored as single fields. The Sabitler bundles refer to the tables declared above them. Static
 * field initializers run in textual order, so those tables must stay above the bundles, or the
 * bundles would read null and type initialization would fail.
 */
using System.Collections.Generic;

namespace  NettenBrute_BruttenNete
{
    public static class Constants
    {
        // Asgari Ücret Gelir Vergisi İndirimi
        public static readonly Dictionary<int, decimal> AsgariUcretGVIndirimi2023 = new Dictionary<int, decimal>
        {
            { 1, 638.01M }, { 2, 638.01M }, { 3, 638.01M }, { 4, 638.01M }, { 5, 638.01M }, { 6, 638.01M },
            { 7, 638.01M }, { 8, 638.01M }, { 9, 638.01M }, { 10, 638.01M }, { 11, 638.01M }, { 12, 638.01M }
        };

        /// <summary>
        /// Keyed by month 1 to 12. Unlike 2023, the amount changes during the year: month 7 gives
        /// 3001.06 and month 8 gives 3400.42, so the month must be passed. A key outside 1 to 12
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<int, decimal> AsgariUcretGVIndirimi2024 = new Dictionary<int, decimal>
        {
            { 1, 2550.32M }, { 2, 2550.32M }, { 3, 2550.32M }, { 4, 2550.32M }, { 5, 2550.32M }, { 6, 2550.32M },
            { 7, 3001.06M }, { 8, 3400.42M }, { 9, 3400.42M }, { 10, 3400.42M }, { 11, 3400.42M }, { 12, 3400.42M }
        };

        public static readonly Dictionary<int, decimal> AsgariUcretGVIndirimi2025 = new Dictionary<int, decimal>
        {
            { 1, 3315.70M }, { 2, 3315.70M }, { 3, 3315.70M }, { 4, 3315.70M }, { 5, 3315.70M }, { 6, 3315.70M },
            { 7, 3315.70M }, { 8, 4257.57M }, { 9, 4420.93M }, { 10, 4420.93M }, { 11, 4420.93M }, { 12, 4420.93M }
        };

         /// <summary>
         /// In 2026 the amount rises twice, at month 7 and at month 8, and stays at 5615.10 from
         /// month 8 to 12.
         /// </summary>
         public static readonly Dictionary<int, decimal> AsgariUcretGVIndirimi2026 = new Dictionary<int, decimal>
        {
            { 1, 4211.33M }, { 2, 4211.33M }, { 3, 4211.33M }, { 4, 4211.33M }, { 5, 4211.33M }, { 6, 4211.33M },
            { 7, 4537.35M }, { 8, 5615.10M }, { 9, 5615.10M }, { 10, 5615.10M }, { 11, 5615.10M }, { 12, 5615.10M }
        };

        // SGK Matrah Tavanı
        public static readonly Dictionary<string, decimal> SGKTavanlari = new Dictionary<string, decimal>
        {
            { "2023", 132000.00M },
            { "2024", 150018.90M },
            { "2025", 195041.40M },
            { "2026", 297270.00M },
        };

        // Engellilik İndirimi
        public static readonly Dictionary<int, decimal> EngellilikIndirimi2026 = new Dictionary<int, decimal>
        {
            { 1, 12000.00M }, { 2, 7000.00M }, { 3, 3000.00M }
        };

        /// <summary>
        /// Keyed by 1 to 3, with key 1 giving the largest amount in every year. Any other key
        /// throws on indexer lookup.
        /// </summary>
        public static readonly Dictionary<int, decimal> EngellilikIndirimi2025 = new Dictionary<int, decimal>
        {
            { 1, 9900.00M }, { 2, 5700.00M }, { 3, 2400.00M }
        };

        public static readonly Dictionary<int, decimal> EngellilikIndirimi2024 = new Dictionary<int, decimal>
        {
            { 1, 6900.00M }, { 2, 4000.00M }, { 3, 1700.00M }
        };

        public static readonly Dictionary<int, decimal> EngellilikIndirimi2023 = new Dictionary<int, decimal>
        {
            { 1, 4500.00M }, { 2, 2600.00M }, { 3, 1100.00M }
        };

        /// <summary>
        /// Values are typed object, so readers must cast. ASGARI_UCRET_GV_INDIRIMI and
        /// ENGELLILIK_INDIRIMI hold Dictionary&lt;int, decimal&gt;, while the others hold decimal.
        /// The dictionary entries point to the same Dictionary instances as the fields above, so a
        /// change to one is seen through both. SGK_MATRAH_TAVANI is a decimal value read once
        /// during initialization.
        /// </summary>
        public static readonly Dictionary<string, object> Sabitler2023 = new Dictionary<string, object>
        {
            { "ASGARI_UCRET_BRUT", 10008.00M },
            { "ASGARI_UCRET_NET", 8506.80M },
            { "SGK_ISCI_PAYI_ORANI", 0.14m },
            { "ISSIZLIK_ISCI_PAYI_ORANI", 0.01m },
            { "DAMGA_VERGISI_ORANI", 0.00759M },
            { "DAMGA_VERGISI_ISTISNASI", 75.9607200M },  // ASGARI_UCRET_BRUT * DAMGA_VERGISI_ORANI
            { "ASGARI_UCRET_GV_INDIRIMI", AsgariUcretGVIndirimi2023 },
            { "SGK_MATRAH_TAVANI", SGKTavanlari["2023"] },
            { "ENGELLILIK_INDIRIMI", EngellilikIndirimi2023 }
        };

        public static readonly Dictionary<string, object> Sabitler2024 = new Dictionary<string, object>
        {
            { "ASGARI_UCRET_BRUT", 20002.50M },
            { "ASGARI_UCRET_NET", 17002.12M },
            { "SGK_ISCI_PAYI_ORANI", 0.14m },
            { "ISSIZLIK_ISCI_PAYI_ORANI", 0.01m },
            { "DAMGA_VERGISI_ORANI", 0.00759M },
            { "DAMGA_VERGISI_ISTISNASI", 151.8189750M }, // ASGARI_UCRET_BRUT * DAMGA_VERGISI_ORANI
            { "ASGARI_UCRET_GV_INDIRIMI", AsgariUcretGVIndirimi2024 },
            { "SGK_MATRAH_TAVANI", SGKTavanlari["2024"] },
            { "ENGELLILIK_INDIRIMI", EngellilikIndirimi2024 }
        };

        public static readonly Dictionary<string, object> Sabitler2025 = new Dictionary<string, object>
        {
            { "ASGARI_UCRET_BRUT", 26005.50M },
            { "ASGARI_UCRET_NET", 22104.67M },
            { "SGK_ISCI_PAYI_ORANI", 0.14m },
            { "ISSIZLIK_ISCI_PAYI_ORANI", 0.01m },
            { "DAMGA_VERGISI_ORANI", 0.00759M },
            { "DAMGA_VERGISI_ISTISNASI", 197.3817450M }, // ASGARI_UCRET_BRUT * DAMGA_VERGISI_ORANI
            { "ASGARI_UCRET_GV_INDIRIMI", AsgariUcretGVIndirimi2025 },
            { "SGK_MATRAH_TAVANI", SGKTavanlari["2025"] },
            { "ENGELLILIK_INDIRIMI", EngellilikIndirimi2025 },
        };

        /// <summary>
        /// The stamp tax exemption follows the rule in its comment: 33030.00 × 0.00759 = 250.6977.
        /// </summary>
        public static readonly Dictionary<string, object> Sabitler2026 = new Dictionary<string, object>
        {
            { "ASGARI_UCRET_BRUT", 33030.00M },
            { "ASGARI_UCRET_NET", 28075.50M },
            { "SGK_ISCI_PAYI_ORANI", 0.14m },
            { "ISSIZLIK_ISCI_PAYI_ORANI", 0.01m },
            { "DAMGA_VERGISI_ORANI", 0.00759M },
            { "DAMGA_VERGISI_ISTISNASI", 250.6977000M }, // ASGARI_UCRET_BRUT * DAMGA_VERGISI_ORANI
            { "ASGARI_UCRET_GV_INDIRIMI", AsgariUcretGVIndirimi2026 },
            { "SGK_MATRAH_TAVANI", SGKTavanlari["2026"] },
            { "ENGELLILIK_INDIRIMI", EngellilikIndirimi2026 },
        };

        // Gelir Vergisi Dilimleri (ücret gelirleri); the last step has no upper bound.
        public static readonly List<TaxBracket> VergiDilimleri2023 = new List<TaxBracket>
        {
            new TaxBracket(70000M, 0.15M), new TaxBracket(150000M, 0.20M), new TaxBracket(550000M, 0.27M),
            new TaxBracket(1900000M, 0.35M), new TaxBracket(decimal.MaxValue, 0.40M)
        };

        /// <summary>
        /// Brackets are listed with ascending first arguments. The decimal.MaxValue entry closes
        /// the list, so any amount falls within some bracket.
        /// </summary>
        public static readonly List<TaxBracket> VergiDilimleri2024 = new List<TaxBracket>
        {
            new TaxBracket(110000M, 0.15M), new TaxBracket(230000M, 0.20M), new TaxBracket(870000M, 0.27M),
            new TaxBracket(3000000M, 0.35M), new TaxBracket(decimal.MaxValue, 0.40M)
        };

        public static readonly List<TaxBracket> VergiDilimleri2025 = new List<TaxBracket>
        {
            new TaxBracket(158000M, 0.15M), new TaxBracket(330000M, 0.20M), new TaxBracket(1200000M, 0.27M),
            new TaxBracket(4300000M, 0.35M), new TaxBracket(decimal.MaxValue, 0.40M)
        };

        public static readonly List<TaxBracket> VergiDilimleri2026 = new List<TaxBracket>
        {
            new TaxBracket(190000M, 0.15M), new TaxBracket(400000M, 0.20M), new TaxBracket(1500000M, 0.27M),
            new TaxBracket(5300000M, 0.35M), new TaxBracket(decimal.MaxValue, 0.40M)
        };

        /// <summary>
        /// A single rate shared by all years. BESTavanlari below holds the same per-year figures as
        /// SGKTavanlari but is a separate dictionary, so changing one does not change the other.
        /// </summary>
        public static readonly decimal ZORUNLU_BES_ORANI = 0.03M;

        // Ortak BES Ödeme Sınırı (BES Matrahı)
        public static readonly Dictionary<string, decimal> BESTavanlari = new Dictionary<string, decimal>
        {
            { "2023", 132000.00M },
            { "2024", 150018.90M },
            { "2025", 195041.40M },
            { "2026", 297270.00M },
        };

        public static readonly decimal SGDP_ORANI = 0.075M;
        public static readonly decimal ISV_SGK_ORANI_EMEKLI = 0.2250M;
        public static readonly decimal SGDP_KVSKP_ORANI = 0.0225M;
        public static readonly decimal ISV_SGK_ORANI_NORMAL = 0.2075M;
        /// <summary>
        /// Kept apart from ISV_SGK_ORANI_NORMAL with a higher value. Nothing in this class picks
        /// between the two by year, so the caller must choose.
        /// </summary>
        public static readonly decimal ISV_SGK_ORANI_NORMAL2026 = 0.2175M;
        public static readonly decimal ISV_SGK5510_ORANI = 0.1575M;
    }
}
