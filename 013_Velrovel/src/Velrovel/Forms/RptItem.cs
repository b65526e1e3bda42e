using System;
using System.IO;

namespace Velrovel.Forms
{
    /// <summary>
    /// A report file of the print control's list: shown by its name without extension. A report whose
    /// name ends with "_GroupBy" runs once for all the documents (their filters joined by OR).
    /// </summary>
    public class RptItem
    {
        public string DisplayName { get; set; }

        public string FullPath { get; set; }

        public bool isGroupBy { get; set; }

        public static RptItem getView(string path)
        {
            string nome = Path.GetFileNameWithoutExtension(path);
            return new RptItem
            {
                DisplayName = nome,
                FullPath = path,
                isGroupBy = nome.EndsWith("_GroupBy", StringComparison.OrdinalIgnoreCase),
            };
        }
    }
}
