/*
 * Popup for editing the mail recipient settings. A StrutturaImpostazioniMail loaded from its INI
 * file becomes the BindingSource's data source, and the To, CC and CCN text boxes and Cliente
 * checkboxes are bound to its properties. Confirming saves that same instance and closes;
 * cancelling closes without saving.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Velrovel.Forms
{
    public class frmImpostazioniMail : BaseDuePopupForm
    {
        IContainer components;
        protected TabControl tabControlMail;
        protected TabPage tabPage1;
        protected SplitContainer splitContainer1;
        protected TabPage tabPage2;
        protected RadioButton radioSmpt;
        protected GroupBox grpSMPT;
        protected RadioButton radioMapi;
        protected GroupBox grpMapi;
        protected GroupBox grpDestinatari;
        protected Label label3;
        protected CheckBox chkClienteCCN;
        protected TextBox txtCCN;
        protected Label label2;
        protected CheckBox chkClienteCC;
        protected TextBox txtCC;
        protected Label label1;
        protected CheckBox chkClienteTO;
        protected TextBox txtTo;
        protected BackgroundWorker backgroundWorker1;
        protected Label label4;
        protected BindingSource strutturaImpostazioniMailBindingSource;
        StrutturaImpostazioniMail Struttura;
        public frmImpostazioniMail()
        {
            InitializeComponent();
            Conferma += FrmImpostazioniStampa_Conferma;
            Annulla += (sender, e) => Close();
           // Removes the first tab, Connessione with the SMTP and MAPI controls, so only
           // Destinatari is shown.
           tabControlMail.TabPages.RemoveAt(0);
            // Here the design-time type source is replaced with a loaded instance, which fills the
            // To bindings made in InitializeComponent; the CC and CCN bindings are added
            // afterwards against the same source.
            CaricaDati();

            chkClienteCC.DataBindings.Add(new Binding("Checked", strutturaImpostazioniMailBindingSource, "CCCliente", true));
            txtCC.DataBindings.Add(new Binding("Text", strutturaImpostazioniMailBindingSource, "CSVCC", true));
            chkClienteCCN.DataBindings.Add(new Binding("Checked", strutturaImpostazioniMailBindingSource, "CCNCliente", true));
            txtCCN.DataBindings.Add(new Binding("Text", strutturaImpostazioniMailBindingSource, "CSVCCN", true));

        }

        /// <summary>
        /// Close runs whether or not testDati passes, so a failed check would close the form
        /// without saving.
        /// </summary>
        private void FrmImpostazioniStampa_Conferma(object sender, EventArgs e)
        {
            if (testDati())
                salvaDati();
            Close();
        }

       

        private void salvaDati()
        {
            // Saves the instance the bound controls edited, not a new one read from disk.
            StrutturaImpostazioniMail.SaveImpostazioni(((StrutturaImpostazioniMail)strutturaImpostazioniMailBindingSource.DataSource));
        }

        private void CaricaDati()
        {
            strutturaImpostazioniMailBindingSource.DataSource = new StrutturaImpostazioniMail();
        }

        private bool testDati()
        {
               return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            tabControlMail = new TabControl();
            tabPage1 = new TabPage();
            splitContainer1 = new SplitContainer();
            radioSmpt = new RadioButton();
            grpSMPT = new GroupBox();
            radioMapi = new RadioButton();
            grpMapi = new GroupBox();
            tabPage2 = new TabPage();
            label4 = new Label();
            grpDestinatari = new GroupBox();
            label3 = new Label();
            chkClienteCCN = new CheckBox();
            txtCCN = new TextBox();
            label2 = new Label();
            chkClienteCC = new CheckBox();
            txtCC = new TextBox();
            label1 = new Label();
            chkClienteTO = new CheckBox();
            strutturaImpostazioniMailBindingSource = new BindingSource(components);
            txtTo = new TextBox();
            backgroundWorker1 = new BackgroundWorker();
            tabControlMail.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabPage2.SuspendLayout();
            grpDestinatari.SuspendLayout();
            ((ISupportInitialize)strutturaImpostazioniMailBindingSource).BeginInit();
            SuspendLayout();

            btnConferma.Location = new Point(5, 215);
            btnAnnulla.Location = new Point(338, 215);

            tabControlMail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControlMail.Controls.Add(tabPage1);
            tabControlMail.Controls.Add(tabPage2);
            tabControlMail.Location = new Point(12, 58);
            tabControlMail.Name = "tabControlMail";
            tabControlMail.SelectedIndex = 0;
            tabControlMail.Size = new Size(430, 152);
            tabControlMail.TabIndex = 7;

            tabPage1.Controls.Add(splitContainer1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(747, 433);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Connessione";
            tabPage1.UseVisualStyleBackColor = true;

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(radioSmpt);
            splitContainer1.Panel1.Controls.Add(grpSMPT);
            splitContainer1.Panel2.Controls.Add(radioMapi);
            splitContainer1.Panel2.Controls.Add(grpMapi);
            splitContainer1.Size = new Size(741, 427);
            splitContainer1.SplitterDistance = 194;
            splitContainer1.TabIndex = 0;

            radioSmpt.AutoSize = true;
            radioSmpt.Location = new Point(4, 4);
            radioSmpt.Name = "radioSmpt";
            radioSmpt.Size = new Size(49, 17);
            radioSmpt.TabIndex = 3;
            radioSmpt.TabStop = true;
            radioSmpt.Text = "Smpt";
            radioSmpt.UseVisualStyleBackColor = true;

            grpSMPT.Location = new Point(4, 19);
            grpSMPT.Name = "grpSMPT";
            grpSMPT.Size = new Size(499, 134);
            grpSMPT.TabIndex = 2;
            grpSMPT.TabStop = false;

            radioMapi.AutoSize = true;
            radioMapi.Location = new Point(3, 3);
            radioMapi.Name = "radioMapi";
            radioMapi.Size = new Size(47, 17);
            radioMapi.TabIndex = 4;
            radioMapi.TabStop = true;
            radioMapi.Text = "Mapi";
            radioMapi.UseVisualStyleBackColor = true;

            grpMapi.Location = new Point(4, 19);
            grpMapi.Name = "grpMapi";
            grpMapi.Size = new Size(499, 152);
            grpMapi.TabIndex = 3;
            grpMapi.TabStop = false;

            tabPage2.Controls.Add(label4);
            tabPage2.Controls.Add(grpDestinatari);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(422, 126);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Destinatari";
            tabPage2.UseVisualStyleBackColor = true;

            label4.AutoSize = true;
            label4.Location = new Point(13, 13);
            label4.Name = "label4";
            label4.Size = new Size(299, 13);
            label4.TabIndex = 3;
            label4.Text = "E' possibile inserire più destinatari separati da punto e virgola";

            grpDestinatari.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpDestinatari.Controls.Add(label3);
            grpDestinatari.Controls.Add(chkClienteCCN);
            grpDestinatari.Controls.Add(txtCCN);
            grpDestinatari.Controls.Add(label2);
            grpDestinatari.Controls.Add(chkClienteCC);
            grpDestinatari.Controls.Add(txtCC);
            grpDestinatari.Controls.Add(label1);
            grpDestinatari.Controls.Add(chkClienteTO);
            grpDestinatari.Controls.Add(txtTo);
            grpDestinatari.Location = new Point(7, 29);
            grpDestinatari.Name = "grpDestinatari";
            grpDestinatari.Size = new Size(409, 87);
            grpDestinatari.TabIndex = 2;
            grpDestinatari.TabStop = false;

            label3.AutoSize = true;
            label3.Location = new Point(6, 59);
            label3.Name = "label3";
            label3.Size = new Size(28, 13);
            label3.TabIndex = 8;
            label3.Text = "CCN";

            chkClienteCCN.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkClienteCCN.AutoSize = true;
            chkClienteCCN.Location = new Point(326, 58);
            chkClienteCCN.Name = "chkClienteCCN";
            chkClienteCCN.Size = new Size(71, 17);
            chkClienteCCN.TabIndex = 7;
            chkClienteCCN.Text = "Al Cliente";
            chkClienteCCN.UseVisualStyleBackColor = true;

            txtCCN.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCCN.Location = new Point(37, 56);
            txtCCN.Name = "txtCCN";
            txtCCN.Size = new Size(283, 21);
            txtCCN.TabIndex = 6;

            label2.AutoSize = true;
            label2.Location = new Point(12, 36);
            label2.Name = "label2";
            label2.Size = new Size(21, 13);
            label2.TabIndex = 5;
            label2.Text = "CC";

            chkClienteCC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkClienteCC.AutoSize = true;
            chkClienteCC.Location = new Point(326, 35);
            chkClienteCC.Name = "chkClienteCC";
            chkClienteCC.Size = new Size(71, 17);
            chkClienteCC.TabIndex = 4;
            chkClienteCC.Text = "Al Cliente";
            chkClienteCC.UseVisualStyleBackColor = true;

            txtCC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCC.Location = new Point(37, 33);
            txtCC.Name = "txtCC";
            txtCC.Size = new Size(283, 21);
            txtCC.TabIndex = 3;

            label1.AutoSize = true;
            label1.Location = new Point(15, 13);
            label1.Name = "label1";
            label1.Size = new Size(19, 13);
            label1.TabIndex = 2;
            label1.Text = "To";

            chkClienteTO.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkClienteTO.AutoSize = true;
            chkClienteTO.DataBindings.Add(new Binding("Checked", strutturaImpostazioniMailBindingSource, "TOCliente", true));
            chkClienteTO.Location = new Point(326, 13);
            chkClienteTO.Name = "chkClienteTO";
            chkClienteTO.Size = new Size(71, 17);
            chkClienteTO.TabIndex = 1;
            chkClienteTO.Text = "Al Cliente";
            chkClienteTO.UseVisualStyleBackColor = true;

            strutturaImpostazioniMailBindingSource.DataSource = typeof(StrutturaImpostazioniMail);

            txtTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTo.DataBindings.Add(new Binding("Text", strutturaImpostazioniMailBindingSource, "CSVTO", true));
            txtTo.Location = new Point(37, 11);
            txtTo.Name = "txtTo";
            txtTo.Size = new Size(283, 21);
            txtTo.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(454, 243);
            Controls.Add(tabControlMail);
            Name = "frmImpostazioniMail";
            Picture = Due_FrmExtend.iconeDue.icoDue_EliminaMetro;
            Text = "Impostazioni invio mail";
            Controls.SetChildIndex(btnConferma, 0);
            Controls.SetChildIndex(btnAnnulla, 0);
            Controls.SetChildIndex(tabControlMail, 0);
            tabControlMail.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            grpDestinatari.ResumeLayout(false);
            grpDestinatari.PerformLayout();
            ((ISupportInitialize)strutturaImpostazioniMailBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
