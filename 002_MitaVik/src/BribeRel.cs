/*
 * Exposes report preview, printing and PDF export to COM callers. Each method turns plain string
 * arguments into a connection token and a report parameter object, then hands both to a new
 * PrintReport instance. Any exception is caught, logged through GlobalSettings.Log and reported as
 * false, so callers only ever see a boolean.
 */
using System;
using System.Runtime.InteropServices;
using VelroVel.ORM;
using PrintReportParameter = VelroVel.Service.CrystalReport.PrintReportParameter;


namespace MitaVik
{
    [ComVisible(true),ClassInterface(ClassInterfaceType.None)]
    public class BribeRel : IBribeRel
    {
        /// <summary>
        /// Copies the four connection strings into a DTOConnToken without checking any of them.
        /// </summary>
        private DTOConnToken MakeConnToken(string server, string username, string password, string dataBase)
        {
            return new DTOConnToken() { DatabaseName = dataBase, Password = password, UserName = username, ServerName = server };
        }

        /// <summary>
        /// Builds the parameter object shared by all three public methods. Preview and export pass
        /// an empty printer and zero copies; only printing supplies real values.
        /// </summary>
        private PrintReportParameter MakeReportParameter(string report,string printer, string where, string marginiCommaSeparated,int NumCopie)
        {
            var r = new VelroVel.Service.CrystalReport.PrintReportParameter()
            {
                NumberOfCopies = NumCopie,
                PrinterName = printer,
                ReportName = report,
                RecordSelectionFormula = where,
            };

            // The margins string is split on semicolons, not commas, and only the first four
            // pieces are used. A null string throws here, and the calling method's catch turns
            // that into false.
            var numbers=marginiCommaSeparated.Split(';');
            r.Margins = new double[4];
            // A slot stays 0 when its piece is missing or does not parse. For example, "10;20;abc"
            // gives 10, 20, 0, 0.
            for (int i = 0; i < 4; i++)
            {
                if (numbers.Length > i)
                {
                    double value = 0;
                    if (double.TryParse(numbers[i], out value))
                    {
                        r.Margins[i] = value;
                    }
                }
            }

            return r;

        }

        public bool ShowReport(string report, string server, string username, string password, string database, string whereValue,string marginiCommaSeparated)
        {
            try
            {
                var norvaLor = new NorvaLor.PrintReport();

                // Returns true as soon as the preview window is shown, not when it is closed.
                norvaLor.PreviewReport(MakeConnToken(server,username,password,database), MakeReportParameter(report,string.Empty, whereValue,marginiCommaSeparated, 0));
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }

        }

        public bool PrintReport(string report, string server, string username, string password, string database, string whereValue,string marginiCommaSeparated,string printerName,int numCopie)
        {
            try
            {
                var norvaLor = new NorvaLor.PrintReport();

                // A copy count of zero or less becomes 1. So numCopie 0 prints one copy, while 3
                // prints three.
                norvaLor.StampaReport(MakeConnToken(server, username, password, database), MakeReportParameter(report, printerName, whereValue, marginiCommaSeparated,numCopie<=0? 1:numCopie));
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }

        }


        public bool ExportReport(string report, string server, string username, string password, string database, string whereValue, string marginiCommaSeparated,string pdfFullName)
        {
            try
            {
                var norvaLor = new NorvaLor.PrintReport();

                norvaLor.EsportaReport(MakeConnToken(server, username, password, database), MakeReportParameter(report,"", whereValue, marginiCommaSeparated,0),pdfFullName);
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }

        }
    }
}
