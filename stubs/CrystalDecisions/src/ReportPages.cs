// Stand-in for the report renderer's page layout: the lines a report shows (file name, selection
// formula, margins, tables' logon, visible text objects and formula values) and their pages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class ReportPages
    {
        internal const double PageWidth = 595, PageHeight = 842, FontSize = 10, Leading = 14;

        internal static List<string> Lines(ReportDocument report, string selectionFormula)
        {
            var lines = new List<string>
            {
                "Report: " + report.Name,
                "Selection formula: " + (string.IsNullOrEmpty(selectionFormula) ? report.RecordSelectionFormula : selectionFormula)
            };
            PageMargins m = report.PrintOptions.PageMargins;
            lines.Add("Margins (mm): top " + Mm(m.topMargin) + ", bottom " + Mm(m.bottomMargin) + ", left " + Mm(m.leftMargin) +
                ", right " + Mm(m.rightMargin) + (report.PrintOptions.MarginsApplied ? "" : " (report default)"));
            Body(report, lines, "");
            return lines;
        }

        private static void Body(ReportDocument report, List<string> lines, string indent)
        {
            foreach (Table t in report.Database.Tables)
                lines.Add(indent + "Table " + t.Name + (t.LogOnInfo.ConnectionInfo.ServerName == null ? "" : ": logon to " + t.LogOnInfo.ConnectionInfo.ServerName));
            lines.Add("");
            foreach (ReportObject o in report.ReportDefinition.ReportObjects.Cast<ReportObject>().OrderBy(o => o.Top).ThenBy(o => o.Left))
            {
                if (o.ObjectFormat.EnableSuppress)
                    continue;
                string head = indent + (o is FieldObject ? "@" : "") + o.Name + ": ";
                string[] parts = (o.Value ?? "").Replace("\r\n", "\n").Split('\n');
                lines.Add(head + parts[0]);
                for (int i = 1; i < parts.Length; i++)
                    lines.Add(new string(' ', head.Length) + parts[i]);
            }
            foreach (ReportDocument sub in report.Subreports)
            {
                lines.Add("");
                lines.Add(indent + "Subreport " + sub.Name + ":");
                Body(sub, lines, indent + "    ");
            }
        }

        private static string Mm(int twips) => (twips * 25.4 / 1440).ToString("0.#", CultureInfo.InvariantCulture);

        /// <summary>Lines wrapped to the width and cut into pages that fit between the margins.</summary>
        internal static List<List<string>> Paginate(List<string> lines, PageMargins m)
        {
            // Text is laid on a fixed A4 page (595 by 842 points), with each character taken as
            // 0.55 of the 10-point font wide, unlike the real engine, which lays out report
            // sections on the printer's paper; with the default 360-twip margins (18 points a
            // side), a line holds (595-36)/5.5 = 101 characters and a page (842-36)/14 = 57 lines.
            int perLine = Math.Max(10, (int)((PageWidth - (m.leftMargin + m.rightMargin) / 20.0) / (FontSize * 0.55)));
            int perPage = Math.Max(1, (int)((PageHeight - (m.topMargin + m.bottomMargin) / 20.0) / Leading));
            var pages = new List<List<string>> { new List<string>() };
            foreach (string line in lines)
            {
                string rest = line;
                do
                {
                    string piece = rest.Length > perLine ? rest.Substring(0, perLine) : rest;
                    rest = rest.Substring(piece.Length);
                    if (pages[pages.Count - 1].Count == perPage)
                        pages.Add(new List<string>());
                    pages[pages.Count - 1].Add(piece);
                } while (rest.Length > 0);
            }
            return pages;
        }

        /// <summary>The value of a string formula made of 'text' or "text" literals and chr(n), joined
        /// with +; any other formula is shown as it is written.</summary>
        internal static string Evaluate(string formula)
        {
            var sb = new StringBuilder();
            string f = formula ?? "";
            int i = 0;
            bool expectTerm = true;
            while (true)
            {
                while (i < f.Length && char.IsWhiteSpace(f[i])) i++;
                if (i == f.Length)
                    return expectTerm && sb.Length == 0 && f.Trim().Length == 0 ? "" : expectTerm ? formula : sb.ToString();
                if (!expectTerm)
                {
                    if (f[i] != '+') return formula;
                    i++;
                    expectTerm = true;
                    continue;
                }
                if (f[i] == '\'' || f[i] == '"')
                {
                    char q = f[i++];
                    while (true)
                    {
                        if (i >= f.Length) return formula;
                        if (f[i] == q)
                        {
                            if (i + 1 < f.Length && f[i + 1] == q) { sb.Append(q); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(f[i++]);
                    }
                }
                else if (string.Compare(f, i, "chr(", 0, 4, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int close = f.IndexOf(')', i);
                    if (close < 0 || !int.TryParse(f.Substring(i + 4, close - i - 4).Trim(), out int code)) return formula;
                    sb.Append((char)code);
                    i = close + 1;
                }
                else
                    return formula;
                expectTerm = false;
            }
        }
    }
}
