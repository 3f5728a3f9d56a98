/*
 * Carries the inputs for a single calculation: the amount, a calculation-type string, the month
 * and the year.
 */
namespace NettenBrute_BruttenNete
{
    public class Employee
    {
        public decimal Salary { get; set; }
        public string CalculationType { get; set; }
        public int Month { get; set; }
        /// <summary>
        /// A string year, matching the string keys of SGKTavanlari and BESTavanlari.
        /// </summary>
        public string Year { get; set; }

        public Employee(decimal salary, string calculationType, int month, string year)
        {
            this.Salary = salary;
            this.CalculationType = calculationType;
            this.Month = month;
            this.Year = year;
        }
    }
}
