// Stand-in for the CashGuard client library's answer to a transaction (ResponseCashGuard): only the
// members the CashMachines wrapper reads. Amounts in cents.
namespace CashGuard
{
    public class ResponseCashGuard
    {
        /// <summary>The amount charged; negative for a payout, 0 for a cancelled payment.</summary>
        public int TotaleDovuto { get; set; }
        /// <summary>The money given out: change, payout or the refund of a cancelled payment.</summary>
        public int TotalResto { get; set; }
        /// <summary>0 done, 8 cancelled.</summary>
        public int retValue { get; set; }
    }
}
