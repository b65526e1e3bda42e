// Stand-in for the report renderer's engine (CrystalDecisions.CrystalReports.Engine). A report
// file here is plain text, one declaration a line:
//   Text <Name> = <text>            a text object
//   Formula <Name> = <formula>      a formula field, shown by a field object of the same name
//   Table <Name>                    a database table of the report
//   Selection = <formula>           the record selection formula
//   Subreport <Name> ... End        a subreport holding the lines in between
//   # ...                           a comment
// The document keeps what the program sets; Export and PrintToPrinter write it as PDF pages
// (see ReportPages), the viewer shows the same lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class LoadSaveReportException : Exception
    {
        public LoadSaveReportException(string message) : base(message) { }
    }

    public class ReportDocument : Component
    {
        private static int spoolCount;

        public ReportDocument()
        {
            PrintOptions = new PrintOptions();
            FormatEngine = new FormatEngine(this);
            ReportDefinition = new ReportDefinition();
            DataDefinition = new DataDefinition();
            Database = new Database();
            Subreports = new Subreports();
            ExportOptions = new ExportOptions();
        }

        public string Name { get; private set; }
        public bool IsLoaded { get; private set; }
        /// <summary>
        /// Only shown on the pages; no records are filtered by it, whereas the real engine applies
        /// the selection to the data it reads.
        /// </summary>
        public string RecordSelectionFormula { get; set; } = "";
        public PrintOptions PrintOptions { get; }
        public FormatEngine FormatEngine { get; }
        public ReportDefinition ReportDefinition { get; }
        public DataDefinition DataDefinition { get; }
        public Database Database { get; }
        public Subreports Subreports { get; }
        public ExportOptions ExportOptions { get; }

        public void Load(string filename)
        {
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
                throw new LoadSaveReportException("Load report failed: " + filename);
            string[] lines = File.ReadAllLines(filename);
            int at = 0;
            Parse(lines, ref at, false, filename);
            Name = Path.GetFileName(filename);
            IsLoaded = true;
        }

        private void Parse(string[] lines, ref int at, bool isSubreport, string file)
        {
            for (; at < lines.Length; at++)
            {
                string line = lines[at].Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                string word = line.Split(' ')[0];
                string rest = line.Substring(word.Length).Trim();
                string name = rest, value = "";
                int eq = rest.IndexOf('=');
                if (eq >= 0)
                {
                    name = rest.Substring(0, eq).Trim();
                    value = rest.Substring(eq + 1).Trim();
                }
                switch (word)
                {
                    case "Text":
                        ReportDefinition.ReportObjects.Add(new TextObject(name, value));
                        break;
                    case "Formula":
                        var formula = new FormulaFieldDefinition(name, value);
                        DataDefinition.FormulaFields.Add(formula);
                        ReportDefinition.ReportObjects.Add(new FieldObject(name, formula));
                        break;
                    case "Table":
                        Database.Tables.Add(new Table(name));
                        break;
                    case "Selection":
                        RecordSelectionFormula = value;
                        break;
                    case "Subreport":
                        var sub = new ReportDocument { Name = name, IsLoaded = true };
                        at++;
                        sub.Parse(lines, ref at, true, file);
                        Subreports.Add(sub);
                        break;
                    case "End":
                        if (isSubreport)
                            return;
                        goto default;
                    default:
                        throw new LoadSaveReportException("Invalid report file " + file + ", line " + (at + 1) + ": " + line);
                }
            }
            if (isSubreport)
                throw new LoadSaveReportException("Invalid report file " + file + ": subreport without End");
        }

        /// <summary>Discards what was read for the last rendering: pages are laid out again on the
        /// next export, print or view (there is no saved data to drop here).</summary>
        public void Refresh()
        {
            CheckLoaded();
        }

        public void Export()
        {
            CheckLoaded();
            // Only PDF to a disk file is produced here, and any other format or destination throws
            // NotSupportedException; the real engine also exports to other formats, such as Word
            // and Excel, and to other destinations.
            if (ExportOptions.ExportFormatType != ExportFormatType.PortableDocFormat)
                throw new NotSupportedException("Export format not available: " + ExportOptions.ExportFormatType);
            var disk = ExportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (ExportOptions.ExportDestinationType != ExportDestinationType.DiskFile || disk == null || string.IsNullOrEmpty(disk.DiskFileName))
                throw new NotSupportedException("Export destination not available: " + ExportOptions.ExportDestinationType);
            PdfWriter.Write(disk.DiskFileName, ReportPages.Paginate(ReportPages.Lines(this, null), PrintOptions.PageMargins), PrintOptions.PageMargins);
        }

        /// <summary>Prints to the spool folder (setting REPORT_SPOOL, else spool/ beside the program):
        /// one PDF per job, the chosen pages (0, 0 = all) times the copies, collated or not, each
        /// page headed by printer, copy and page.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            CheckLoaded();
            List<List<string>> pages = ReportPages.Paginate(ReportPages.Lines(this, null), PrintOptions.PageMargins);
            int first = startPageN <= 0 ? 1 : startPageN;
            int last = endPageN <= 0 || endPageN > pages.Count ? pages.Count : endPageN;
            string printer = string.IsNullOrEmpty(PrintOptions.PrinterName) ? "default" : PrintOptions.PrinterName;
            var job = new List<List<string>>();
            for (int c = 1; c <= (collated ? nCopies : 1); c++)
                for (int p = first; p <= last; p++)
                    for (int u = 1; u <= (collated ? 1 : nCopies); u++)
                    {
                        var page = new List<string>
                        {
                            "Printer: " + printer + " - copy " + (collated ? c : u) + " of " + nCopies + (collated ? ", collated" : ", not collated") +
                            " - page " + p + " of " + pages.Count + " - paper source " + PrintOptions.PaperSource,
                            ""
                        };
                        page.AddRange(pages[p - 1]);
                        job.Add(page);
                    }
            string folder = Environment.GetEnvironmentVariable("REPORT_SPOOL");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "spool");
            Directory.CreateDirectory(folder);
            string safe = new string(printer.Select(ch => char.IsLetterOrDigit(ch) ? ch : '_').ToArray());
            string file;
            do
            {
                file = Path.Combine(folder, safe + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" +
                    System.Diagnostics.Process.GetCurrentProcess().Id + "-" + System.Threading.Interlocked.Increment(ref spoolCount) + ".pdf");
            } while (File.Exists(file));
            PdfWriter.Write(file, job, PrintOptions.PageMargins);
        }

        internal void CheckLoaded()
        {
            if (!IsLoaded)
                throw new LoadSaveReportException("Report not loaded.");
        }
    }

    public class PrintOptions
    {
        /// <summary>A quarter inch on each side until the program applies its own.</summary>
        public PageMargins PageMargins { get; private set; } = new PageMargins { topMargin = 360, bottomMargin = 360, leftMargin = 360, rightMargin = 360 };
        public PaperSource PaperSource { get; set; } = PaperSource.Auto;
        public string PrinterName { get; set; } = "";
        internal bool MarginsApplied;

        public void ApplyPageMargins(PageMargins margins)
        {
            if (margins.topMargin < 0 || margins.bottomMargin < 0 || margins.leftMargin < 0 || margins.rightMargin < 0)
                throw new ArgumentException("Page margins can't be negative.");
            PageMargins = margins;
            MarginsApplied = true;
        }
    }

    public class FormatEngine
    {
        private readonly ReportDocument report;

        internal FormatEngine(ReportDocument report)
        {
            this.report = report;
        }

        public int GetLastPageNumber(ReportPageRequestContext reqContext)
        {
            report.CheckLoaded();
            // The count comes from wrapping the text lines onto fixed pages, not from the report's
            // own sections, so it need not match what the real engine would format.
            return ReportPages.Paginate(ReportPages.Lines(report, null), report.PrintOptions.PageMargins).Count;
        }
    }

    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public abstract class ReportObject
    {
        protected ReportObject(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public int Left { get; set; }
        public int Top { get; set; }
        public ObjectFormat ObjectFormat { get; } = new ObjectFormat();
        internal abstract string Value { get; }
    }

    public class TextObject : ReportObject
    {
        internal TextObject(string name, string text) : base(name)
        {
            Text = text;
        }

        public string Text { get; set; }
        internal override string Value => Text;
    }

    /// <summary>A field object showing the value of a formula field.</summary>
    public class FieldObject : ReportObject
    {
        internal FieldObject(string name, FormulaFieldDefinition dataSource) : base(name)
        {
            DataSource = dataSource;
        }

        public FormulaFieldDefinition DataSource { get; }
        /// <summary>
        /// Worked out on each read with no record data, unlike the real engine, which evaluates
        /// formulas against the records it reads while formatting.
        /// </summary>
        internal override string Value => ReportPages.Evaluate(DataSource.Text);
    }

    /// <summary>Objects by name; a name the report lacks throws, as the renderer does.</summary>
    public class ReportObjects : ReportItems<ReportObject>
    {
        internal override void Add(ReportObject item)
        {
            // Laid out one line (240 twips) below the one before until the program moves it.
            item.Top = items.Count * 240;
            items.Add(item);
        }

        public ReportObject this[string name] => items.FirstOrDefault(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("Invalid report object name: " + name);
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Name { get; }
        public string Text { get; set; }
    }

    public class FormulaFieldDefinitions : ReportItems<FormulaFieldDefinition>
    {
        public FormulaFieldDefinition this[string name] => items.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("Invalid formula field name: " + name);
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    /// <summary>
    /// Only Count and enumeration are offered here; the real collection also indexes tables by
    /// position and by name.
    /// </summary>
    public class Tables : ReportItems<Table>
    {
    }

    public class Table
    {
        internal Table(string name)
        {
            Name = name;
            LogOnInfo = new TableLogOnInfo { TableName = name };
        }

        public string Name { get; }
        public TableLogOnInfo LogOnInfo { get; private set; }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            LogOnInfo = logonInfo ?? throw new ArgumentNullException(nameof(logonInfo));
        }
    }

    /// <summary>
    /// As with Tables, there is no lookup by position or name here, which the real collection
    /// offers.
    /// </summary>
    public class Subreports : ReportItems<ReportDocument>
    {
    }

    /// <summary>The parts of a report, in the order of the report file.</summary>
    public abstract class ReportItems<T> : IEnumerable
    {
        internal readonly List<T> items = new List<T>();

        internal virtual void Add(T item) => items.Add(item);

        public int Count => items.Count;
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
