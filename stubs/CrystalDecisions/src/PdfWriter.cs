// Stand-in for the report renderer's PDF output: a minimal PDF 1.4 writer, pages of text lines in
// Helvetica (WinAnsiEncoding) inside the report's margins.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class PdfWriter
    {
        /// <summary>
        /// Each page becomes plain text lines in one Helvetica size from a fixed start point, so
        /// the report's own fonts, fields and layout are lost, unlike the Crystal Reports PDF
        /// export, which keeps them.
        /// </summary>
        internal static void Write(string path, List<List<string>> pages, PageMargins m)
        {
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var kids = new StringBuilder();
            double x = m.leftMargin / 20.0, y = ReportPages.PageHeight - m.topMargin / 20.0 - ReportPages.FontSize;
            foreach (List<string> page in pages)
            {
                var content = new StringBuilder();
                content.Append("BT /F1 " + Num(ReportPages.FontSize) + " Tf " + Num(ReportPages.Leading) + " TL " + Num(x) + " " + Num(y) + " Td\n");
                foreach (string line in page)
                    content.Append("(" + Escape(line) + ") Tj T*\n");
                content.Append("ET\n");
                objects.Add("<< /Length " + Latin1(content.ToString()).Length + " >>\nstream\n" + content + "endstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(ReportPages.PageWidth) + " " + Num(ReportPages.PageHeight) +
                    "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count) + " 0 R >>");
                kids.Append(objects.Count + " 0 R ");
            }
            objects[1] = "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pages.Count + " >>";

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(Latin1(pdf.ToString()).Length);
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int xref = Latin1(pdf.ToString()).Length;
            pdf.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int o in offsets)
                pdf.Append(o.ToString("0000000000") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllBytes(path, Latin1(pdf.ToString()));
        }

        private static string Num(double d) => d.ToString("0.##", CultureInfo.InvariantCulture);

        private static byte[] Latin1(string s) => Encoding.GetEncoding("iso-8859-1").GetBytes(s);

        /// <summary>Characters outside Latin-1 become '?'; the others go as octal escapes above 126.</summary>
        private static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c < 32) sb.Append(' ');
                else if (c > 255) sb.Append('?');
                else if (c > 126) sb.Append('\\').Append(System.Convert.ToString(c, 8).PadLeft(3, '0'));
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
