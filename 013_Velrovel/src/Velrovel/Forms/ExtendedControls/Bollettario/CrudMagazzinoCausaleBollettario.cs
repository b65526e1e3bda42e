/*
 * Edits one association of a Magazzino, a Causale and a Bollettario on top of BaseCrudControl.
 * Three combo boxes feed the current DTO: each selection change writes its ID into CurrentDTO,
 * creating one if needed. Changing Magazzino or Causale also looks up a Bollettario already
 * associated with that pair and selects it. SetDataBindigs loads the lists once and selects the
 * items that match the current DTO. The Insert and Update handlers keep at most one association
 * per Magazzino–Causale pair, then read the stored row ID back into the DTO.
 */
using VelroVel.DTO;
using VelroVel.DTO.Bollettario;
using VelroVel.ORM;
using VelroVel.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Velrovel.Forms.ExtendedControls.Bollettario
{
    public partial class CrudMagazzinoCausaleBollettario : BaseCrudControl
    {
        private BollettarioMagazzinoCausaleService _service;

        private CausaleService _causale;

        private MagazzinoService _magazzino;

        private BollettarioService _bollettario;

        /// <summary>
        /// The services are created on first access through these properties, and the setters allow
        /// replacing them.
        /// </summary>
        private BollettarioService Bollettario
        {
            get
            {
                if (_bollettario == null)
                {
                    _bollettario = new BollettarioService();
                }
                return _bollettario;
            }
            set
            {
                _bollettario = value;
            }
        }

        private CausaleService Causale
        {
            get
            {
                if (_causale == null)
                {
                    _causale = new CausaleService();
                }
                return _causale;
            }
            set
            {
                _causale = value;
            }
        }

        private MagazzinoService Magazzino
        {
            get
            {
                if (_magazzino == null)
                {
                    _magazzino = new MagazzinoService();
                }
                return _magazzino;
            }
            set
            {
                _magazzino = value;
            }
        }

        private BollettarioMagazzinoCausaleService Service
        {
            get
            {
                if (_service == null)
                {
                    _service = new BollettarioMagazzinoCausaleService();
                }
                return _service;
            }
            set
            {
                _service = value;
            }
        }

        /// <summary>
        /// Base events route the CRUD actions to the handlers below. The combo handlers are
        /// attached after InitializeComponent, so the designer setup does not fire them.
        /// </summary>
        public CrudMagazzinoCausaleBollettario() : base()
        {
            InitializeComponent();
            Delete += CrudMagazzinoCausaleBollettario_Delete;
            Insert += CrudMagazzinoCausaleBollettario_Insert;
            Update += CrudMagazzinoCausaleBollettario_Update;
            ValidationError += CrudMagazzinoCausaleBollettario_ValidationError;
            cbbMagazzino.SelectedIndexChanged += CbbMagazzino_SelectedIndexChanged;
            cbbCausale.SelectedIndexChanged += CbbCausale_SelectedIndexChanged;
            cbbBollettario.SelectedIndexChanged += CbbBollettario_SelectedIndexChanged;
        }

        private void CbbBollettario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other CurrentDTO, including null, is replaced by a fresh association before the
            // ID is written; with nothing selected the ID becomes -1.
            if (!(CurrentDTO is DTOAssociazioneBollettarioCausaleMagazzino))
            {
                CurrentDTO = new DTOAssociazioneBollettarioCausaleMagazzino();
            }
            (CurrentDTO as DTOAssociazioneBollettarioCausaleMagazzino).IdBollettario = (cbbBollettario.SelectedItem as DTOBollettario)?.ID ?? -1;
        }

        private void CrudMagazzinoCausaleBollettario_ValidationError(Exception e, object Dato)
        {
            MessageBox.Show(e.Message, "Errori di validazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The lists are materialized with ToList so SetDataBindigs can cast DataSource back to
        /// List&lt;T&gt; to find items by ID. Magazzino is ordered by OrdineVisualizzazione,
        /// Bollettario by its Bollettario field and causali by their built description.
        /// </summary>
        private void LoadDataSources()
        {
            cbbMagazzino.DataSource = Magazzino.GetAll().OrderBy(x => x.OrdineVisualizzazione).ToList();
            cbbMagazzino.DisplayMember = "Magazzino";
            cbbBollettario.DataSource = Bollettario.GetAll().OrderBy(x => x.Bollettario).ToList();
            cbbBollettario.DisplayMember = "Descrizione";
            cbbCausale.DataSource = DTOComboCausale.GetList(Causale.GetAll()).OrderBy(x => x.Descrizione).ToList();
            cbbCausale.DisplayMember = "Descrizione";
        }

        private void CbbCausale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectBollettario runs first. Changing the bollettario combo there fires its own
            // handler, which writes IdBollettario before IdCausale is set here.
            SelectBollettario();
            if (!(CurrentDTO is DTOAssociazioneBollettarioCausaleMagazzino))
            {
                CurrentDTO = new DTOAssociazioneBollettarioCausaleMagazzino();
            }
            (CurrentDTO as DTOAssociazioneBollettarioCausaleMagazzino).IdCausale = (cbbCausale.SelectedItem as DTOComboCausale)?.idCausale ?? -1;
        }

        /// <summary>
        /// Reads the current Magazzino and Causale selections (-1 when empty) and picks the first
        /// Bollettario with an association for exactly that pair. If none matches, the bollettario
        /// combo ends with no selection.
        /// </summary>
        private void SelectBollettario()
        {
            int idMag = (cbbMagazzino.SelectedItem as DTOMagazzino)?.Id ?? -1;
            int idCau = (cbbCausale.SelectedItem as DTOComboCausale)?.idCausale ?? -1;
            var bollettario = Bollettario
                .GetByCondition(y => y.tabBollettarioMagazzinoCausale.Any(x => x.IdMagazzino == idMag && x.IdCausale == idCau))
                .FirstOrDefault();
            cbbBollettario.SelectedItem = bollettario;
            if (bollettario == null)
            {
                // Mono moves a data-bound combo cleared from any item but the first to the first: cleared again from there.
                cbbBollettario.SelectedIndex = -1;
            }
        }

        private void CbbMagazzino_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectBollettario();
            if (!(CurrentDTO is DTOAssociazioneBollettarioCausaleMagazzino))
            {
                CurrentDTO = new DTOAssociazioneBollettarioCausaleMagazzino();
            }
            (CurrentDTO as DTOAssociazioneBollettarioCausaleMagazzino).IdMagazzino = (cbbMagazzino.SelectedItem as DTOMagazzino)?.Id ?? -1;
        }

        //Update
        private void CrudMagazzinoCausaleBollettario_Update(object _Dato, ref bool cancel)
        {
            DTOAssociazioneBollettarioCausaleMagazzino Dato = _Dato as DTOAssociazioneBollettarioCausaleMagazzino;
            if (Dato == null)
            {
                return;
            }
            // Example: editing row 7 from (1,2,3) to (1,5,3) removes row 7, then any (1,5,*) rows,
            // inserts (1,5,3) and stores its new ID. If no row is found afterwards, the ID is -1.
            Service.RimuoviAssociazioneBollettarioCausaleMagazzinoByID(Dato.ID);
            RimuoviDuplicati(Dato);
            Service.AssociaBollettarioCausaleMagazzino(Dato.IdMagazzino, Dato.IdCausale, Dato.IdBollettario);
            Dato.ID = Service
                .GetByCondition(x => x.IdBollettario == Dato.IdBollettario && x.IdMagazzino == Dato.IdMagazzino && x.IdCausale == Dato.IdCausale)
                .FirstOrDefault()?.ID ?? -1;
        }

        /// <summary>
        /// Removes every association for the DTO's Magazzino–Causale pair whatever its Bollettario,
        /// which keeps that pair unique after insert or update.
        /// </summary>
        private void RimuoviDuplicati(DTOAssociazioneBollettarioCausaleMagazzino Dato)
        {
            foreach (var item in Service.GetByCondition(x => x.IdCausale == Dato.IdCausale && x.IdMagazzino == Dato.IdMagazzino))
            {
                Service.Remove(item.ID);
            }
        }

        //Create
        private void CrudMagazzinoCausaleBollettario_Insert(object _Dato, ref bool cancel)
        {
            DTOAssociazioneBollettarioCausaleMagazzino Dato = _Dato as DTOAssociazioneBollettarioCausaleMagazzino;
            if (Dato == null)
            {
                return;
            }
            RimuoviDuplicati(Dato);
            // With the pair's rows already gone, removing the exact triple and then associating
            // leaves a single row for it.
            Service.RimuoviAssociazioneBollettarioCausaleMagazzino(Dato.IdMagazzino, Dato.IdCausale, Dato.IdBollettario);
            Service.AssociaBollettarioCausaleMagazzino(Dato.IdMagazzino, Dato.IdCausale, Dato.IdBollettario);
            Dato.ID = Service
                .GetByCondition(x => x.IdBollettario == Dato.IdBollettario && x.IdMagazzino == Dato.IdMagazzino && x.IdCausale == Dato.IdCausale)
                .FirstOrDefault()?.ID ?? -1;
        }

        //Delete
        private void CrudMagazzinoCausaleBollettario_Delete(object _Dato, ref bool cancel)
        {
            DTOAssociazioneBollettarioCausaleMagazzino Dato = _Dato as DTOAssociazioneBollettarioCausaleMagazzino;
            if (Dato == null)
            {
                return;
            }
            // Deletes by the three IDs, not by the row ID.
            Service.RimuoviAssociazioneBollettarioCausaleMagazzino(Dato.IdMagazzino, Dato.IdCausale, Dato.IdBollettario);
        }

        /// <summary>
        /// Setting DataSource selects an item and raises SelectedIndexChanged, and those handlers
        /// overwrite the DTO's IDs, so the IDs are saved and restored around the first load. Items
        /// are then matched by ID; with no match or no DTO, SelectedItem becomes null.
        /// </summary>
        protected override void SetDataBindigs()
        {
            DTOAssociazioneBollettarioCausaleMagazzino dato = CurrentDTO as DTOAssociazioneBollettarioCausaleMagazzino;
            if (cbbBollettario.DataSource == null)
            {
                if (dato != null)
                {
                    var idMagazzino = dato.IdMagazzino;
                    var idCausale = dato.IdCausale;
                    var idBollettario = dato.IdBollettario;
                    LoadDataSources();
                    dato.IdMagazzino = idMagazzino;
                    dato.IdCausale = idCausale;
                    dato.IdBollettario = idBollettario;
                }
                else
                {
                    LoadDataSources();
                }
            }
            cbbMagazzino.SelectedItem = (cbbMagazzino.DataSource as List<DTOMagazzino>)
                ?.FirstOrDefault(x => x.Id == dato?.IdMagazzino);
            cbbBollettario.SelectedItem = (cbbBollettario.DataSource as List<DTOBollettario>)
                ?.FirstOrDefault(x => x.ID == dato?.IdBollettario);
            // Causale is set last. If its selection changes, its handler reruns SelectBollettario,
            // which can replace the Bollettario just chosen with the one stored for the pair.
            cbbCausale.SelectedItem = (cbbCausale.DataSource as List<DTOComboCausale>)
                ?.FirstOrDefault(x => x.idCausale == dato?.IdCausale);
        }

        protected override object CreateEmptyDTO()
        {
            return new DTOAssociazioneBollettarioCausaleMagazzino();
        }

        protected override int GetDtoID(object Dto)
        {
            // Returns -1 for null or for an object of another type.
            return (Dto as DTOAssociazioneBollettarioCausaleMagazzino)?.ID ?? -1;
        }

        protected override Exception ValidaDTO(object Dto)
        {
            // Objects of another type yield null; for an association, validating the three IDs is
            // left to the service.
            DTOAssociazioneBollettarioCausaleMagazzino d = Dto as DTOAssociazioneBollettarioCausaleMagazzino;
            if (d == null)
            {
                return null;
            }
            return Service.ValidatabBollettarioMagazzinoCausale(d.IdMagazzino, d.IdCausale, d.IdBollettario);
        }
    }

    /// <summary>
    /// Combo item that pairs a causale ID with a label built from its document flags.
    /// </summary>
    internal class DTOComboCausale
    {
        public int idCausale { get; set; }

        public string Descrizione { get; set; }

        /// <summary>
        /// The flags are checked in order, so a later true flag overrides an earlier one: with Ddt
        /// and Fatture both set the prefix is Fattura, and Preventivo overrides all. With no flag
        /// set, the label is a space followed by TipoCausale.
        /// </summary>
        public static DTOComboCausale GetView(DTOCausale causale)
        {
            string prefisso = "";
            if (causale.Ddt)
                prefisso = "DDT";
            if (causale.Fatture)
                prefisso = "Fattura";
            if (causale.OC == true)
                prefisso = "Ordine Cliente";
            if (causale.Preventivo == true)
                prefisso = "Preventivo";
            return new DTOComboCausale()
            {
                Descrizione = prefisso + " " + causale.TipoCausale,
                idCausale = causale.Id,
            };
        }

        public static IEnumerable<DTOComboCausale> GetList(IEnumerable<DTOCausale> causali)
        {
            // Converts each causale on demand as the sequence is enumerated; LoadDataSources
            // forces the whole list with ToList.
            foreach (var causale in causali)
            {
                yield return GetView(causale);
            }
        }
    }
}
