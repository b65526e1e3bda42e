// Stand-in for the report renderer's shared types (CrystalDecisions.Shared): the options the
// suite's code sets on a report (margins, paper source, logon, export). Plain holders of values.
namespace CrystalDecisions.Shared
{
    /// <summary>Page margins in twips (1440 per inch).</summary>
    public struct PageMargins
    {
        public int topMargin;
        public int bottomMargin;
        public int leftMargin;
        public int rightMargin;
    }

    /// <summary>Paper bins, numbered as the Windows printer bins.</summary>
    public enum PaperSource
    {
        Upper = 1,
        Lower = 2,
        Middle = 3,
        Manual = 4,
        Envelope = 5,
        EnvManual = 6,
        Auto = 7,
        Tractor = 8,
        SmallFmt = 9,
        LargeFmt = 10,
        LargeCapacity = 11,
        Cassette = 14,
        FormSource = 15
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public string TableName { get; set; }
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }

    public class ReportPageRequestContext
    {
    }

    public enum ExportDestinationType
    {
        NoDestination = 0,
        DiskFile = 1
    }

    public enum ExportFormatType
    {
        NoFormat = 0,
        PortableDocFormat = 5
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public object DestinationOptions { get; set; }
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
    }
}
