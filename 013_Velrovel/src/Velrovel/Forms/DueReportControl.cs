/*
 * Shows a list of objects in a report grid, one row per object and one column per public property
 * of a given type. LoadGrid snapshots the content and builds a column plan through
 * GetStrutturaPopolamento, then DisegnaGriglia rebuilds columns, records, footer sums and grouping
 * on the UI thread. Column 0 is hidden and holds the row object itself, and an optional checkbox
 * column follows it at index 1. RigheChecked, RigheSelezionate and getRigheModificate read that
 * object back from column 0, and the shared fields Contenuto, TipoContenuto, HasCheckBox and
 * ColonnaCheckBox carry state between loading and reading. Grid settings are loaded on the first
 * visibility change and saved on every mouse-up.
 */
using AxXtremeReportControl;
using VelroVel.ClientFunctions;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using XtremeReportControl;
using System.Reflection;
using VelroVel.Service;
using System.ComponentModel;
using Due_FrmExtend;
using VelroVel.Icone;

namespace Velrovel.Forms
{
    [ToolboxItem(defaultType:true)]
    public class DueReportControl : AxXtremeReportControl.AxReportControl
    {
        public static OptionManagerService OptionManager;
        /// <summary>
        /// Guards the content fields, which LoadGrid writes on the caller's thread and the drawing
        /// delegate reads on the UI thread.
        /// </summary>
        private object lockObj = new object();
        public IEnumerable<dynamic> Contenuto;
        public Type TipoContenuto;
        public bool HasCheckBox;
        [Browsable(browsable: false)]
        public int ColonnaCheckBox { get; set; } = -1;
        public bool areCheckboxDesigned = false;
        /// <summary>
        /// Two handlers share MouseUpEvent: settings are saved before the right-click popup opens.
        /// </summary>
        public DueReportControl() : base()
        {
            MouseUpEvent += GridSpecialEvents;
            VisibleChanged += DueReportControl_VisibleChanged;
            MouseUpEvent += DueReportControl_MouseUpEvent;
        }

        private void DueReportControl_MouseUpEvent(object sender, _DReportControlEvents_MouseUpEvent e)
        {
            var hi = this.HitTest(e.x, e.y);
            // Button value 2 is the right button in ActiveX mouse events; other buttons only
            // trigger the settings save.
            if (e.button == 2)
            {
                ShowPopuMenu(hi.Column);
            }
        }

        /// <summary>
        /// Finds the column whose ItemIndex equals the clicked item's index, and passes null to the
        /// popup when none matches.
        /// </summary>
        private void DueReportControl_RowRClick(object sender, _DReportControlEvents_RowRClickEvent e)
        {
            ReportColumn col = null;
            for (int y=0;y<this.Columns.Count;y++)
            {
                if (this.Columns[y].ItemIndex==e.item.Index)
                {
                    col = this.Columns[y];
                    break;
                }
            }
            ShowPopuMenu(col);
        }

        private bool designed = false;
        private void DueReportControl_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only on the first visibility change, and `designed` is set even after a
            // failure, so a failed load is not retried. If the first change hides the control,
            // setup is skipped for good.
            if (!designed)
            {
                try
                {
                    new FunzioniForm().GetgridSettings(this);
                    if (this.Visible)
                    {
                        SetupControl.SetupReportControl(this);
                    }
                }
                catch (Exception ex)
                {
                    GlobalSettings.Log.Error(ex);
                }
            }
            designed = true;
        }

        private void GridSpecialEvents(object sender, _DReportControlEvents_MouseUpEvent e)
        {
            savegridSettings();
        }

        private void ShowPopuMenu(ReportColumn col)
        {
            frmPopup frm = new frmPopup(this, col);
            // Modal, so this mouse event does not return until the popup closes.
            frm.ShowDialog();
        }
        protected void savegridSettings()
        {
            new FunzioniForm().SaveGridSettigs(this);
        }
        public void getgridSettings()
        {
            new FunzioniForm().GetgridSettings(this);
        }

        /// <summary>
        /// Copies each record's checkbox states back into the row object's properties and returns
        /// every row object, changed or not. The structure is rebuilt from the current content, so
        /// item y of a record matches entry y as DisegnaGriglia laid them out.
        /// </summary>
        public List<object> getRigheModificate()
        {
            List<StrutturaPopolamentoGriglia> StrutturaPopolamento = GetStrutturaPopolamento(HasCheckBox);
            List<object> result = new List<dynamic>();
            for (int x = 0; x < this.Records.Count; x++)
            {
                dynamic oggettoRiga = this.Records[x][0].Value;

                if (ColonnaCheckBox >= 0 && StrutturaPopolamento[ColonnaCheckBox].Proprieta != null)
                {                    
                    // The checkbox column counts as true only if the cell really shows a checkbox
                    // and it is checked.
                    StrutturaPopolamento[ColonnaCheckBox].Proprieta.SetValue(oggettoRiga, this.Records[x][ColonnaCheckBox].HasCheckbox && this.Records[x][ColonnaCheckBox].Checked);
                }

                // Any other column drawn as a checkbox writes its state to its own backing
                // property.
                for (int y = 0; y < this.Records[x].ItemCount; y++)
                {
                    if (this.Records[x].Item[y].HasCheckbox && StrutturaPopolamento[y].Proprieta != null)
                    {
                        StrutturaPopolamento[y].Proprieta.SetValue(oggettoRiga, this.Records[x].Item[y].Checked);
                    }
                }

                result.Add(oggettoRiga);
            }

            return result;
        }
        public IEnumerable<dynamic> RigheChecked
        {
            get
            {
                // With no checkbox column the sequence is empty. The iterator is lazy, so rows are
                // read when it is enumerated, not when the property is accessed.
                if(ColonnaCheckBox<0)
                {
                    yield break;
                }
                for (int x=0;x< this.Rows.Count;x++)
                {
                    // Group header rows have no record and are skipped.
                    if(this.Rows[x].Record != null && this.Rows[x].Record[ColonnaCheckBox].Checked)
                    {
                        yield return this.Rows[x].Record[0].Value;
                    }
                }
            }
            set
            {
                if (ColonnaCheckBox < 0)
                {
                    return;
                }

                for (int x = 0; x < this.Rows.Count; x++)
                {
                    if (this.Rows[x].Record == null)
                    {
                        continue;
                    }
                    // Setting null unchecks every row. Otherwise a row is checked when the set
                    // contains its column 0 object by default equality.
                    this.Rows[x].Record[ColonnaCheckBox].Checked = value != null && value.Contains((object)this.Rows[x].Record[0].Value);
                }

                    
            }
        }
        public IEnumerable<dynamic> RigheSelezionate
        {
            get
            {
                for (int x = 0; x < this.SelectedRows.Count; x++)
                {
                    // A selected group row has no record and yields nothing.
                    if (SelectedRows[x].Record != null)
                        yield return SelectedRows[x].Record[0].Value;
                    
                }
            }
            set
            {
                // Clears the selection, then selects every row whose object is the same reference
                // as an item in the new set.
                this.SelectedRows.DeleteAll();
                foreach (object item in value)
                {
                    for (int x = 0; x < this.Rows.Count; x++)
                    {
                        if (this.Rows[x].Record != null && (object)this.Rows[x].Record[0].Value == item)
                        {
                            this.SelectedRows.Add(this.Rows[x]);
                        }
                    }
      
                }
            }
        }

        public void LoadGrid(IEnumerable<dynamic> _Contenuto, Type _TipoContenuto, bool AggiungiColonnaCheckbox)
        {
            //Se è nullo non faccio nulla
            if(_Contenuto==null)
            {
                return;
            }
            //Se il gestore delle opzioni non è già instanziato lo istanziamo.
            if (OptionManager == null)
            {
                OptionManager = new OptionManagerService();
            }
            lock (lockObj)
            {
                // Snapshotting with ToList keeps later passes over Contenuto from re-running a
                // lazy source.
                Contenuto = _Contenuto.ToList();
                TipoContenuto = _TipoContenuto;
                HasCheckBox = AggiungiColonnaCheckbox;
                Icons = (ImageManagerIcons)IconManager.GetIconManager();
            }

            var StrutturaPopolamento = GetStrutturaPopolamento(AggiungiColonnaCheckbox);
            var disegna = new MethodInvoker(() =>
            {
                lock (lockObj)
                {
                    DisegnaGriglia(StrutturaPopolamento);
                    getgridSettings();
                    // The group box appears when grouping comes from column attributes or from
                    // restored settings.
                    this.ShowGroupBox = this.GroupsOrder.Count > 0;
                    this.Populate();
                }
            });
            // Before the handle exists (a first search run before the window shows) there is no UI
            // thread to invoke on: the grid is drawn here.
            if (IsHandleCreated) this.Invoke(disegna); else disegna();



        }

        /// <summary>
        /// Builds one entry per column. For a type with properties A and B and the checkbox flag
        /// set, the result is Contenuto(0), Seleziona(1), A(2), B(3). A null type gives an empty
        /// list, and no columns are drawn.
        /// </summary>
        private List<StrutturaPopolamentoGriglia> GetStrutturaPopolamento(bool AggiungiColonnaCheckbox)
        {
            var StrutturaPopolamento = new List<StrutturaPopolamentoGriglia>();
            //Se la definzione del tipo è nulla non faccio nulla
            if (TipoContenuto == null)
            {
                return StrutturaPopolamento;
            }
            //Definisco la struttura di cosa definiare in aggiunat al contendo passato

            foreach (PropertyInfo prop in TipoContenuto.GetProperties())
            {
                object[] attributi = prop.GetCustomAttributes(true);
                DTOAttributiCampiVisibili attributiDue = null;
                // Uses the first DTOAttributiCampiVisibili attribute found. A property without one
                // gets default attributes, so it still gets a column.
                foreach (var item in attributi)
                {
                    if(item is DTOAttributiCampiVisibili)
                    {
                        attributiDue = (DTOAttributiCampiVisibili)item;
                        break;
                    }
                }
                if(attributiDue==null)
                {
                    attributiDue = new DTOAttributiCampiVisibili();
                }
                
                StrutturaPopolamentoGriglia Struttura = new StrutturaPopolamentoGriglia(prop, attributiDue);
                Struttura.Populate(Contenuto);
                StrutturaPopolamento.Add(Struttura);

            }

            DTOAttributiCampiVisibili nullProp = new DTOAttributiCampiVisibili()
            {
                Descrizione = "Contenuto",
                Editable = false,
                isRaggruppata = false,
                Visible = false,
                Sizable = false,
                TipoProprieta = TipoProprietaDTO.TuttoNascosto
            };

            // The hidden column holds the objects themselves; SetRiga stores them unformatted
            // because of TuttoNascosto.
            StrutturaPopolamento.Insert(0, new StrutturaPopolamentoGriglia(nullProp)
            {
                Righe = Contenuto.ToList()
            });


            if(AggiungiColonnaCheckbox)
            {
                DTOAttributiCampiVisibili checkboxProp = new DTOAttributiCampiVisibili()
                {
                    Descrizione = "Seleziona",
                    Editable = true,
                    index = -1,
                    isRaggruppata = false,
                    Visible = true,
                    Sizable = true,
                    TipoProprieta = TipoProprietaDTO.FlagBool,
                    TipoPulsante = TipoPulsanteDTO.checkbox,
                    isColonnaRigaSelezionata= true
                };
                // One false per row keeps this column's row count equal to column 0's.
                List<dynamic> checkboxValue = Enumerable.Repeat<dynamic>(false, Contenuto.Count()).ToList();
                StrutturaPopolamento.Insert(1, new StrutturaPopolamentoGriglia(checkboxProp)
                {
                    Righe = checkboxValue
                });

            }

            return StrutturaPopolamento;


        }

        private void DisegnaGriglia(List<StrutturaPopolamentoGriglia> StrutturaPopolamento)
        {
            AutoColumnSizing = false;
            // Removing before adding keeps exactly one ItemCheck handler however many times the
            // grid is reloaded.
            this.ItemCheck -= DueReportControl_ItemCheck;
            this.ItemCheck += DueReportControl_ItemCheck;
            this.Columns.DeleteAll();
            this.Records.DeleteAll();
            ColonnaCheckBox = -1;

            for (int x = 0; x < StrutturaPopolamento.Count; x++)
            {
                // The column's item index is its position in the plan, which ties record item y to
                // column y. The 180 width is replaced by SetColonna.
                ReportColumn colonna = this.Columns.Add(x, StrutturaPopolamento[x].Colonna.Descrizione, 180, StrutturaPopolamento[x].Colonna.Sizable);
                StrutturaPopolamento[x].Colonna.SetColonna(colonna);

                if(StrutturaPopolamento[x].Colonna.isColonnaRigaSelezionata)
                {
                    // If several columns are marked this way, the last one becomes
                    // ColonnaCheckBox.
                    ColonnaCheckBox = x;
                }
            }
            if (StrutturaPopolamento.Count <= 0)
            {
                return;
            }



            // Column 0 sets the row count, so every other entry must hold at least as many values.
            for (int x = 0; x < StrutturaPopolamento[0].Righe.Count; x++)
            {
                ReportRecord record = this.Records.Add();
                for (int y = 0; y < StrutturaPopolamento.Count; y++)
                {
                    ReportRecordItem reportItem = record.AddItem(StrutturaPopolamento[y].Righe[x]);
                    StrutturaPopolamento[y].Colonna.SetRiga(reportItem, StrutturaPopolamento[y].Righe[x]);

                    if(reportItem.HasCheckbox)
                    {
                        areCheckboxDesigned = true;
                    }

                }
                // Passes subscribers the row object and its record after all of its items exist.
                RowDesigned?.Invoke(StrutturaPopolamento[0].Righe[x], record);
            }

            for (int y = 0; y < StrutturaPopolamento.Count; y++)
            {
                if(StrutturaPopolamento[y].Colonna.SommaNelFooter)
                {
                    // Starts at 0, so a column with a non-numeric value logs the error and shows
                    // 0. Values 1.5 and 2 sum to 3.5, which the format {0:N2} renders as 3.50.
                    object somma=0;
                    try
                    {
                        somma = StrutturaPopolamento[y].Righe.Sum(x => Convert.ToDecimal(x));
                    }
                    catch(Exception ex)
                    {
                        GlobalSettings.Log.Error(ex);
                    }

                    string sommaStringa;
                    if (!string.IsNullOrEmpty(StrutturaPopolamento[y].Colonna.Formato))
                    {
                        sommaStringa = string.Format(StrutturaPopolamento[y].Colonna.Formato, somma);
                    }
                    else
                    {
                        sommaStringa = somma.ToString();
                    }

                    this.Columns[y].FooterText = sommaStringa;
                }
                if(StrutturaPopolamento[y].Colonna.isRaggruppata)
                {
                    this.GroupsOrder.Add(this.Columns[y]);
                }
            }

            // Turns the footer on when any column sums; nothing here turns it off on a later load.
            if(StrutturaPopolamento.Any(x=>x.Colonna.SommaNelFooter))
            {
                this.ShowFooter = true;
            }

        }

        /// <summary>
        /// Re-raises the grid's ItemCheck as DueItemCheck; the handler is attached in
        /// DisegnaGriglia, so it only fires after a load.
        /// </summary>
        private void DueReportControl_ItemCheck(object sender, _DReportControlEvents_ItemCheckEvent e)
        {
            OnDueItemCheck(e);
        }

        [Browsable(true)]
        [Description("Usate questo")]
        [Category("VelroVel")]
        public event _DReportControlEvents_ItemCheckEventHandler DueItemCheck;
        public event RowDesignedEvent RowDesigned;


        public void OnDueItemCheck(_DReportControlEvents_ItemCheckEvent e)
        {
            DueItemCheck?.Invoke(this, e);
        }
        
    }
}
