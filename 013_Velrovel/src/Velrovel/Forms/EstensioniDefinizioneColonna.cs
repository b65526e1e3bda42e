/*
 * Turns a property's display attributes into settings on the report control. SetColonna configures
 * a column once when the grid is drawn, and SetRiga sets the text, icon, colour, weight and
 * checkbox of each cell in that column.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using Due_FrmExtend;
using XtremeReportControl;

namespace Velrovel.Forms
{
    public static class EstensioniDefinizioneColonna
    {
        public static void SetColonna(this DTOAttributiCampiVisibili DTOAttributi, ReportColumn colonna)
        {
            colonna.AutoSize = false;
            // This fixed width replaces the width given when the column was added.
            colonna.Width = 120;
            colonna.Caption = DTOAttributi.Descrizione;
            colonna.Visible = DTOAttributi.Visible;
            colonna.EditOptions.AllowEdit = DTOAttributi.Editable;
            colonna.Editable = DTOAttributi.Editable;
            colonna.Resizable = DTOAttributi.Sizable;

            switch (DTOAttributi.TipoPulsante)
            {
                case TipoPulsanteDTO.Nessuno:
                    break;
                case TipoPulsanteDTO.Combobox:
                    colonna.EditOptions.AddComboButton();
                    break;
                case TipoPulsanteDTO.PulsanteCustom:
                    colonna.EditOptions.AddExpandButton();
                    // A custom button column is editable even when the attributes say it is not.
                    colonna.Editable = true;
                    break;
                case TipoPulsanteDTO.checkbox:
                    break;
                case TipoPulsanteDTO.BarraProgresso:
                    colonna.EditOptions.AddExpandButton();
                    break;
                default:
                    break;
            }

            colonna.HeaderAlignment = XTPColumnAlignment.xtpAlignmentCenter;
            // A boolean that is not drawn as a checkbox is edited through a Sì/No combo that is
            // constrained to those two values, stored as 1 and 0.
            if (DTOAttributi.TipoProprieta == TipoProprietaDTO.FlagBool && DTOAttributi.TipoPulsante != TipoPulsanteDTO.checkbox)
            {
                colonna.EditOptions.Constraints.Add("Sì", 1);
                colonna.EditOptions.Constraints.Add("No", 0);
                colonna.EditOptions.ConstraintEdit = true;
                colonna.EditOptions.AddComboButton();
                colonna.Alignment = XTPColumnAlignment.xtpAlignmentIconLeft;


            }
            if (DTOAttributi.TipoProprieta == TipoProprietaDTO.Numeri)
            {
                colonna.Alignment = XTPColumnAlignment.xtpAlignmentIconRight;
                colonna.EditOptions.SelectTextOnEdit=true;
            }
            if (DTOAttributi.TipoProprieta == TipoProprietaDTO.NumeriDaDue)
            {
                colonna.EditOptions.EditControlStyle = XTPReportEditStyle.xtpEditStyleUpperCase;
                colonna.Alignment = XTPColumnAlignment.xtpAlignmentRight;
                colonna.EditOptions.SelectTextOnEdit = true;
            }
            if (DTOAttributi.TipoProprieta == TipoProprietaDTO.Testo)
            {
                colonna.Alignment = XTPColumnAlignment.xtpAlignmentIconLeft;
            }
            // Date, DateTime and Time columns share the number edit style and right alignment.
            if (new List<TipoProprietaDTO>() { TipoProprietaDTO.Date, TipoProprietaDTO.DateTime, TipoProprietaDTO.Time}.Contains(DTOAttributi.TipoProprieta))
            {
                colonna.EditOptions.EditControlStyle = XTPReportEditStyle.xtpEditStyleNumber;
                colonna.Alignment = XTPColumnAlignment.xtpAlignmentIconRight;
                colonna.EditOptions.SelectTextOnEdit = true;
            }
        }

        public static void SetRiga(this DTOAttributiCampiVisibili DTOAttributi, ReportRecordItem record, dynamic value)
        {
            // The hidden column keeps the raw object, so the grid can hand it back later.
            if(DTOAttributi.TipoProprieta==TipoProprietaDTO.TuttoNascosto)
            {
                record.Value = value;
                return;
            }
            if(!DTOAttributi.Visible)
            {
                // A hidden column still gets an item, with empty text, so item positions stay
                // aligned with the columns.
                record.Value = "";
                return;
            }
            string val;
            if (!string.IsNullOrEmpty(DTOAttributi.Formato))
            {
                val = string.Format(DTOAttributi.Formato, value);
            }
            else
            {
                val = value.ToString();
            }
            record.Value = val;
            // An icon is set only when IconaDue is a defined iconeDue value.
            if(System.Enum.IsDefined(typeof(iconeDue),DTOAttributi.IconaDue))
            {
                record.Icon = DTOAttributi.IconaDue;
            }
            if(DTOAttributi.ColorRow!=null)
            {
                record.BackColor = DTOAttributi.ColorRow.Value.GridColor();
            }
            record.Bold = DTOAttributi.Bold;
            // Boolean columns replace the formatted text. bool.TryParse accepts "True" or "false"
            // in any case; otherwise "1", "-1", "true" and "vero" count as true. For example, 1
            // gives "1", TryParse fails, the result is true, and the cell shows "Si".
            if (DTOAttributi.TipoProprieta == TipoProprietaDTO.FlagBool)
            {
                bool result = false;
                val = value.ToString();
                if (!bool.TryParse(val, out result))
                {
                    result = val == "1" || val.ToLower() == "true" || val.ToLower() == "vero" || val=="-1";
                }
                record.Value = result ? "Si" : "No";
                if(DTOAttributi.TipoPulsante==TipoPulsanteDTO.checkbox)
                {
                    // As a checkbox the cell shows no text, and its checked state carries the
                    // value.
                    record.HasCheckbox = true;
                    record.Checked = result;
                    record.Editable = true;
                    record.Value = "";
                }
            }
            
        }
    }
}
