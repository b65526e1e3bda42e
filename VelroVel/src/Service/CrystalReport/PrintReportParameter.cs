namespace VelroVel.Service.CrystalReport
{
    /// <summary>
    /// A report to print: its file, the printer, the record selection, the copies and the margins
    /// (top, bottom, left, right, in millimetres; all 0 = the report's own).
    /// </summary>
    public class PrintReportParameter
    {
        public string ReportName { get; set; }

        public string PrinterName { get; set; }

        public string RecordSelectionFormula { get; set; }

        public int NumberOfCopies { get; set; }

        public double[] Margins { get; set; }
    }
}
