/*
 * A customer search panel built in code at construction. Campo adds a label and a text box, row by
 * row, to a two-column table, Spunta places the three check boxes, and a bottom button raises
 * AvviaRicerca. The DTO property converts between the fields and a DTORicercaCliente: setting it
 * fills the boxes, and reading it rebuilds the criteria from them. The button reads DTO at click
 * time, so the event carries what is typed at that moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VelroVel.DTO;

namespace Velrovel.Forms.ExtendedControls
{
    /// <summary>
    /// The customer search panel: one field per criterion of DTORicercaCliente (code, names, VAT
    /// number, address, phone, mail, kinds of profile) and the button that raises
    /// AvviaRicerca with them.
    /// </summary>
    public class RicercaCliente : UserControl
    {
        /// <summary>
        /// The getter writes into this same object and returns it, so callers share one instance.
        /// Any property the getter does not set keeps the value from the last set.
        /// </summary>
        private DTORicercaCliente _dto = new DTORicercaCliente();
        private readonly TableLayoutPanel tabella;
        private readonly TextBox txtCodice, txtRagioneSociale1, txtRagioneSociale2, txtPartitaIVA, txtIndirizzo, txtCAP,
            txtProvincia, txtNazione, txtTelefono, txtMail;
        private readonly CheckBox chkClienti, chkFornitori, chkContatti;
        private readonly DueButton btnCerca;

        public event delAvviaRicerca AvviaRicerca;

        public RicercaCliente()
        {
            tabella = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            // The label column is fixed at 78 pixels, and the field column takes the rest.
            tabella.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 78));
            tabella.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            txtCodice = Campo("Codice");
            txtRagioneSociale1 = Campo("Rag. sociale");
            txtRagioneSociale2 = Campo("Rag. soc. 2");
            txtPartitaIVA = Campo("Partita IVA");
            txtIndirizzo = Campo("Indirizzo");
            txtCAP = Campo("CAP");
            txtProvincia = Campo("Provincia");
            txtNazione = Campo("Nazione");
            txtTelefono = Campo("Telefono");
            txtMail = Campo("E-mail");
            // The ten Campo calls leave RowCount at 10. Clienti goes to column 0 and Fornitori to
            // column 1 of row 10, which raises RowCount to 11, so Contatti goes to column 0 of row
            // 11.
            chkClienti = Spunta("Clienti", 0);
            chkFornitori = Spunta("Fornitori", 1);
            chkContatti = Spunta("Contatti", 0);
            btnCerca = new DueButton { Caption = "Cerca", Icon = Due_FrmExtend.iconeDue.icoDue_AvviaRicerca, Dock = DockStyle.Bottom, Height = 26, Name = "btnCerca" };
            btnCerca.Click += (sender, e) => AvviaRicerca?.Invoke(DTO);
            Controls.Add(tabella);
            // Docking runs in reverse order of the collection, so the button, added last, takes
            // the bottom first and the table fills what is left.
            Controls.Add(btnCerca);
            Size = new Size(237, 324);
        }

        private TextBox Campo(string etichetta)
        {
            // The name drops spaces and dots: "Rag. sociale" gives txtRagsociale.
            var casella = new TextBox { Dock = DockStyle.Fill, Margin = new Padding(1), Name = "txt" + etichetta.Replace(" ", "").Replace(".", "") };
            tabella.Controls.Add(new Label { Text = etichetta, AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(1) }, 0, tabella.RowCount);
            tabella.Controls.Add(casella, 1, tabella.RowCount);
            // Each row goes at the current RowCount, starting at 0, and then the count moves on.
            tabella.RowCount++;
            return casella;
        }

        private CheckBox Spunta(string etichetta, int colonna)
        {
            var casella = new CheckBox { Text = etichetta, AutoSize = true, Margin = new Padding(1) };
            tabella.Controls.Add(casella, colonna, tabella.RowCount);
            if (colonna == 1)
                tabella.RowCount++;
            return casella;
        }

        /// <summary>
        /// The criteria: setting fills the fields, reading takes them back (a code that is not a number
        /// searches no code; an empty field searches nothing on it).
        /// </summary>
        [Browsable(true)]
        [Category("VelroVel")]
        public DTORicercaCliente DTO
        {
            get
            {
                // " 42 " gives 42, while an empty box or "A1" gives null.
                _dto.CodiceCliente = int.TryParse(txtCodice.Text.Trim(), out int codice) ? codice : (int?)null;
                _dto.RagioneSociale1 = Testo(txtRagioneSociale1);
                _dto.RagioneSociale2 = Testo(txtRagioneSociale2);
                _dto.PartitaIVA = Testo(txtPartitaIVA);
                _dto.Indirizzo = Testo(txtIndirizzo);
                _dto.CAP = Testo(txtCAP);
                _dto.Provincia = Testo(txtProvincia);
                _dto.Nazione = Testo(txtNazione);
                _dto.Telefono = Testo(txtTelefono);
                _dto.Mail = Testo(txtMail);
                _dto.IsCliente = chkClienti.Checked;
                _dto.IsFornitore = chkFornitori.Checked;
                _dto.IsContatto = chkContatti.Checked;
                return _dto;
            }
            set
            {
                // A null value sets a fresh DTO, so every field is cleared.
                _dto = value ?? new DTORicercaCliente();
                txtCodice.Text = _dto.CodiceCliente?.ToString() ?? "";
                txtRagioneSociale1.Text = _dto.RagioneSociale1 ?? "";
                txtRagioneSociale2.Text = _dto.RagioneSociale2 ?? "";
                txtPartitaIVA.Text = _dto.PartitaIVA ?? "";
                txtIndirizzo.Text = _dto.Indirizzo ?? "";
                txtCAP.Text = _dto.CAP ?? "";
                txtProvincia.Text = _dto.Provincia ?? "";
                txtNazione.Text = _dto.Nazione ?? "";
                txtTelefono.Text = _dto.Telefono ?? "";
                txtMail.Text = _dto.Mail ?? "";
                chkClienti.Checked = _dto.IsCliente;
                chkFornitori.Checked = _dto.IsFornitore;
                chkContatti.Checked = _dto.IsContatto;
            }
        }

        private static string Testo(TextBox casella)
        {
            string t = casella.Text.Trim();
            // A blank or whitespace-only box gives null rather than an empty string.
            return t.Length == 0 ? null : t;
        }
    }
}
