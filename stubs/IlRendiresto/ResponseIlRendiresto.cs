// Stand-in for the IlRendiresto client library's answers (ResponseIlRendiresto): only the members
// the CashMachines wrapper reads. Amounts in euros.
namespace IlRendiresto
{
    public class ResponseIlRendiresto
    {
        /// <summary>Positive when the machine did what was asked, 0 when there was nothing to do.</summary>
        public int code { get; set; }
        /// <summary>0 when the request was accepted; otherwise ExceptionMessage says why not.</summary>
        public int InternalStatus { get; set; }
        public string ExceptionMessage { get; set; }
        /// <summary>Taken in by the operation.</summary>
        public decimal CurrentAmount { get; set; }
        /// <summary>Charged by the operation: the amount asked, or what a cancel kept.</summary>
        public decimal AmountRequest { get; set; }
        /// <summary>The machine's outcome as JSON text: "COMPLETED", "CHANGE_NOT_AVAILABLE" or "CANCELLED".</summary>
        public string data { get; set; }
    }
}
