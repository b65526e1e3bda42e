/*
 * Saves and restores a form's position, size and window state as strings in a fixed registry key,
 * with one value per form name and property. It also saves, restores or clears a report grid's
 * layout and font size in an INI file beside the executable. The INI entries are grouped into
 * sections by company database name and keyed by grid name plus application name. getInfoLoadForm
 * falls back to the form's current value for any missing or unparseable entry, and SetinfoLoadForm
 * writes the values back. Exportgrid hands the grid's underlying ActiveX object to an Excel export
 * helper.
 */
using System;
using System.Windows.Forms;
using System.IO;
using AxXtremeReportControl;
using Utilities2bit;
namespace VelroVel.ClientFunctions
{
    public class FunzioniForm
    {
        private string appName;
        private string nomeAzienda;
        private string fileName;
        public  const string ChiaveRegistro = @"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\WindowsOptions\";
        RegistryManager registry = new RegistryManager();
        public FunzioniForm()
        {
            appName = AppDomain.CurrentDomain.FriendlyName;
            // Used as the INI section for every grid entry. It stays empty unless multi-company
            // mode is on and a default company is stored, in which case it ends with a backslash.
            nomeAzienda = new RegistryManager().NomeDbAzienda;
           // For a friendly name "Gestione", the file is GestioneGrid.ini in the application base
           // directory.
           fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, appName + "Grid.ini");
        }
        
        public InfoCaricamentoForm getInfoLoadForm(Form Form)
        {
            InfoCaricamentoForm ret = new InfoCaricamentoForm();
            string   stato = registry.GetKeyValueEstesa(ChiaveRegistro, Form.Name + "-WSTATE", "");
            FormWindowState wd = Form.WindowState;

            // A missing registry key yields null, which TryParse rejects. TryParse also overwrites
            // wd when it fails, so the else branch re-reads Form.WindowState instead of using wd.
            if (Enum.TryParse(stato, out wd))
            {
                ret.State = wd;
            }
            else
            {
                ret.State = Form.WindowState;
            }

          // Each value falls back on its own, so a form saved with TOP but no WIDTH gets the
          // stored top and its current width.
          ret.Top = getVal(Form.Name + "-TOP") ?? Form.Top;
          ret.Left =getVal( Form.Name + "-LEFT") ?? Form.Left;
          ret.Width =getVal( Form.Name + "-WIDTH") ?? Form.Width;
          ret.Height =getVal( Form.Name + "-HEIGHT") ?? Form.Height;
            
            return ret;
        }

        void SetVal(string key, string val)
        {
            registry.SetKeyValueEstesa(ChiaveRegistro, key, val);
        }
        /// <summary>
        /// Returns null for a missing key or non-integer text such as "abc", so callers can supply
        /// a fallback with ??.
        /// </summary>
        int? getVal(string key)
        {
           int val = 0;
            if (int.TryParse(registry.GetKeyValueEstesa(ChiaveRegistro,key, ""), out val))
            {
                return val;
            }
            return null;
        }
        /// <summary>
        /// Saves the window state by enum name, such as "Maximized", which getInfoLoadForm parses
        /// back. Position and size are stored whatever the state is.
        /// </summary>
        public void SetinfoLoadForm(Form Form)
        {
            SetVal(Form.Name + "-TOP", Form.Top.ToString());
            SetVal(Form.Name + "-LEFT", Form.Left.ToString());
            SetVal(Form.Name + "-WIDTH", Form.Width.ToString());
            SetVal(Form.Name + "-HEIGHT", Form.Height.ToString());
            SetVal(Form.Name + "-WSTATE", Form.WindowState.ToString());

        }
        public InfoCaricamentoForm FillStructFromForm(Form In)
        {
            var ret =  new InfoCaricamentoForm()
            {
                Height = In.Height,
                Left= In.Left,
                State = In.WindowState,
                Top = In.Top, 
                Width= In.Width,
            };

            return ret;
        } 

        /// <summary>
        /// Blanks the stored layout and resets the stored font size to 8 instead of removing the
        /// keys.
        /// </summary>
        public void DeleteGridSettings(AxReportControl griglia)
        {
            Inireader iniR = new Inireader(fileName);
            iniR.WriteIni(nomeAzienda, griglia.Name + "_" + appName, "");
            iniR.WriteIni(nomeAzienda, griglia.Name + "_" + appName + "_FONT", "8");
        }
        public void SaveGridSettigs(AxReportControl griglia)
        {
          Inireader iniR = new Inireader(fileName);
           string   layout = griglia.SaveSettings();
            iniR.WriteIni(nomeAzienda, griglia.Name + "_" + appName, layout); 
            iniR.WriteIni(nomeAzienda, griglia.Name + "_" + appName + "_FONT", griglia.PaintManager.TextFont.Size.ToString());
        }
        /// <summary>
        /// ReadIni returns an empty string for a missing entry, and that string is passed to
        /// LoadSettings unchanged. The font size is applied only when the stored text parses as a
        /// decimal.
        /// </summary>
        public void GetgridSettings(AxReportControl griglia)
        {
          var ini = new Inireader(fileName);
            griglia.LoadSettings(ini.ReadIni(nomeAzienda, griglia.Name + "_" + appName));
            string FontSize = ini.ReadIni(nomeAzienda, griglia.Name + "_" + appName + "_FONT" );

            decimal sz;
            if (decimal.TryParse(FontSize, out sz))
            {
                griglia.PaintManager.TextFont.Size = sz;
            }
        }
       public void Exportgrid(AxReportControl griglia)
    {
            var dueexcel = new Utilities2bit.Due_Excel();

            object gr = griglia.GetOcx();
            dueexcel.esportaCodejockReportControl2(ref gr);

        }
    }//FunzioniForm
}
