/*
 * Customer picker control built on BaseSearcher: the selected customer lives in Valore and its
 * code in IDCliente. Setting IDCliente loads the customer through a lazily created ClienteService
 * and drops the cached binding, so the next PropertyBinding read binds Text to RagioneSociale1 of
 * the new Valore. The search button fills the popup from the current value and writes the picked
 * customer back, and the cancel button sets the code to -1.
 */
using VelroVel.DTO;
using Velrovel.Forms;
using Velrovel.Forms.BaseControl;
using System;
using System.Windows.Forms;
using VelroVel.Service;

namespace GestioneAccontiCliente
{
    public class _cntrCliente : BaseSearcher
    {
        private int _idCliente;
        private Binding _propertyBinding;
        private ClienteService _servizioCliente;
        private ClienteService ServizioCliente
        {
            get
            {
                if (_servizioCliente == null)
                    _servizioCliente = new ClienteService();
                return _servizioCliente;
            }
            set { _servizioCliente = value; }
        }

        public int IDCliente
        {
            get { return _idCliente; }
            set
            {
                // Assigning the code it already holds does nothing, with no reload and no binding
                // reset. The field starts at 0, so a first assignment of 0 loads nothing.
                if (_idCliente != value)
                {
                    _idCliente = value;
                    _propertyBinding = null;

                    var dto = ServizioCliente.GetById(_idCliente);

                    // A customer that is not found becomes an empty placeholder with Id -1, so
                    // this setter never leaves Valore null.
                    if (dto == null) dto = new DTOCliente { Id = -1 };

                    Valore = dto;
                }
            }
        }

        protected override Binding PropertyBinding
        {
            get
            {
                if (_propertyBinding == null)
                {
                    _propertyBinding = new Binding("Text", Valore, "RagioneSociale1");
                }
                return _propertyBinding;
            }
            set { _propertyBinding = value; }
        }

        protected override void Search_Click(object sender, EventArgs e)
        {
            var frm = new frmRicercaCliente();
            var currentValue = Valore as DTOCliente;
            var searchDTO = new DTORicercaCliente();

            if (currentValue != null)
            {
                if (currentValue.Id > 0)
                {
                    searchDTO.CodiceCliente = currentValue.Id;
                }
                searchDTO.RagioneSociale1 = currentValue.RagioneSociale1;
            }
            searchDTO.IsCliente = true;

            var risultato = frm.ShowModal(searchDTO);

            // A null result from the popup leaves the shown customer and IDCliente unchanged.
            if (risultato != null)
            {
                Valore = risultato;
                // If the picked Id differs from the current code, the setter reloads the customer
                // by id and replaces Valore. If it matches, Valore stays the popup result and the
                // existing binding is kept.
                this.IDCliente = (Valore as DTOCliente)?.Id ?? -1;
            }
        }

        protected override void btnCanc_Click(object sender, EventArgs e)
        {
            this.IDCliente = -1;
        }


    }
}
