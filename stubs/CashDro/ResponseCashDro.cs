// Stand-in for the CashDro client library's answers (Response types and progress arguments): only
// the members the CashMachines wrapper reads. Amounts in the totals are cents, as text.
using System;
using System.Collections.Generic;

namespace CashDro
{
    public class ResponseCashDro
    {
        /// <summary>Positive when the machine did what was asked.</summary>
        public int code { get; set; }
        /// <summary>0 when the request was accepted; otherwise ExceptionMessage says why not.</summary>
        public int InternalStatus { get; set; }
        public string ExceptionMessage { get; set; }
        /// <summary>The id of a started operation.</summary>
        public string data { get; set; }
        public DataOperationCashDro data_DataOperation { get; set; }
        public List<OperationCashDro> OperationList { get; set; }
        public OperationCashDro Operation { get; set; }
    }

    public class DataOperationCashDro
    {
        public OperationDetailCashDro operation { get; set; }
    }

    public class OperationDetailCashDro
    {
        /// <summary>"Q" queued, "E" executing, "F" finished.</summary>
        public string state { get; set; }
        public string totalin { get; set; }
        /// <summary>Money given out, negative.</summary>
        public string totalout { get; set; }
    }

    public class OperationCashDro
    {
        public string OperationId { get; set; }
    }

    public class ResponseAlertsCashDro
    {
        public int code { get; set; }
        public List<AlertCashDro> data { get; set; }
    }

    public class AlertCashDro
    {
        /// <summary>"1" coin, "2" banknote.</summary>
        public string Source { get; set; }
        /// <summary>The denomination in cents.</summary>
        public string Value { get; set; }
        /// <summary>"0" critical (empty), "2" below the minimum, "3" above the maximum.</summary>
        public string Type { get; set; }
    }

    /// <summary>Raised through OnInsertingEvent as money moves; amounts in euros.</summary>
    public class AvanzamentoPagamento : EventArgs
    {
        public double Avanzamento { get; set; }
        public double Richiesto { get; set; }
    }
}
