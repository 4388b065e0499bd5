/*
 * Six independent counters: a count and a sum each for debit, credit and cash back. Callers pair
 * each count increment with its sum addition themselves, since nothing here ties the two together.
 * Clear zeroes all six at once.
 */
namespace EcrHost_CS
{
    /// <summary>
    /// The host's running totals of approved transactions.
    /// </summary>
    class TrxSummary
    {
        /// <summary>
        /// Each counter starts at 0 and changes only through its own inc or add method, or Clear.
        /// </summary>
        private int debitCount;
        private int debitSum;
        private int creditCount;
        private int creditSum;
        private int cbCount;
        private int cbSum;

        public void incCountDebit()
        {
            debitCount++;
        }

        public void addDebitSum(int amt)
        {
            // amt is added as given; a negative value lowers the sum.
            debitSum += amt;
        }

        public void incCountCredit()
        {
            creditCount++;
        }

        public void addCreditSum(int amt)
        {
            creditSum += amt;
        }

        public void incCountCashBack()
        {
            cbCount++;
        }

        public void addCashBackSum(int amt)
        {
            cbSum += amt;
        }

        public int getTotalsDebitCount()
        {
            return debitCount;
        }

        public int getTotalsDebitSum()
        {
            return debitSum;
        }

        public int getTotalsCreditCount()
        {
            return creditCount;
        }

        public int getTotalsCreditSum()
        {
            return creditSum;
        }

        public int getTotalsCBCount()
        {
            return cbCount;
        }

        public int getTotalsCBSum()
        {
            return cbSum;
        }

        public void Clear()
        {
            // A single chained assignment sets all six fields to 0.
            debitCount = debitSum = creditCount = creditSum = cbCount = cbSum = 0;
        }
    }
}
