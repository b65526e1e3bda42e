using VelroVel.DTO;
using System;
using System.ComponentModel;

namespace Velrovel.Forms
{
    /// <summary>
    /// <para>Questo controllo è indicato quando si vuole un <seealso cref="BaseDesignableCrudControl"/>.</para>
    /// <para>Ovvero un Control (UserControl) che abbia un proprietà DTO, che esegua le operazioni base del <see cref="VelroVel.ORM.IServiceBase{TDTOType}"/></para>
    /// </summary>
    [ConcreteClass(typeof(BaseDesignableCrudControl))]
    [TypeDescriptionProvider(typeof(BaseCrudControlDescriptionProvider))]
    public abstract class BaseCrudControl : BaseDesignableCrudControl
    {
        /// <summary>
        /// Changed only through CurrentDTO, so bindings and captions follow every new value.
        /// </summary>
        private object _currentDto;

        /// <summary>
        /// The button handlers are wired in the base, so every derived control gets the same
        /// validate-then-update and delete flow.
        /// </summary>
        public BaseCrudControl()
        {
            this.VisibleChanged += BaseCrudControl_VisibleChanged;
            this.btnAggiorna.Click += BtnAggiorna_Click;
            this.btnNuovo.Click += BtnNuovo_Click;
            this.btnElimina.Click += BtnElimina_Click;
        }

        [Browsable(true)]
        [Category("VelroVel")]
        public event CrudOperationonDTO Update;

        [Browsable(true)]
        [Category("VelroVel")]
        public event CrudOperationonDTO Delete;

        [Browsable(true)]
        [Category("VelroVel")]
        public event CrudOperationonDTO Insert;

        [Browsable(true)]
        [Category("VelroVel")]
        public event delValidationError ValidationError;
        
        #region Method Virtual or Abstract


        /// <summary>
        /// <para>Avviene quando si vuole aggiornare il <see cref="CurrentDTO"/>.</para>
        /// <para>Possibile attraverso l'evento <seealso cref="BaseCrudControl.Update"/>.</para>
        /// </summary>
        /// <param name="dato">Il <see cref="CurrentDTO"/> che verrà aggiornato</param>
        protected virtual void OnUpdate(object dato)
        {
            // handled is passed by ref but never read afterwards. The base takes no action of its
            // own after the event.
            Boolean handled = false;
            Update?.Invoke(dato, ref handled);
        }

        /// <summary>
        /// <para>Avviene quando, da <see cref="CurrentDTO"/>, si vuole cancellare l'oggetto corrente.</para>
        /// <para>Possibile attraverso l'evento <seealso cref="BaseCrudControl.Delete"/>.</para>
        /// </summary>
        /// <param name="dato">Il <see cref="CurrentDTO"/> che verrà cancellato</param>
        protected virtual void OnDelete(object dato)
        {
            Boolean handled = false;
            Delete?.Invoke(dato, ref handled);
        }

        /// <summary>
        /// <para>Avviene quando si vuole inserire il <see cref="CurrentDTO"/>.</para>
        /// <para>Possibile attraverso l'evento <seealso cref="BaseCrudControl.Insert"/>.</para>
        /// </summary>
        /// <param name="dato">Il <see cref="CurrentDTO"/> che verrà inserito</param>
        protected virtual void OnInsert(object dato)
        {
            Boolean handled = false;
            Insert?.Invoke(dato, ref handled);
        }

        protected virtual void OnValidationError(Exception e, object dato) {
            ValidationError?.Invoke(e, dato);
        }

        /// <summary>
        /// Contract for derived controls: SetDataBindigs rebinds the fields to CurrentDTO, and
        /// CreateEmptyDTO returns the DTO for a new record. GetDtoID must accept null and return 0
        /// or less for an unsaved record. ValidaDTO returns null when the DTO is valid.
        /// </summary>
        protected abstract void SetDataBindigs();
        protected abstract object CreateEmptyDTO();
        protected abstract int GetDtoID(object Dto);
        protected abstract Exception ValidaDTO(object Dto);
        #endregion
        #region Private Method
        /// <summary>
        /// <para>Imposta le caption sui pulsanti del <see cref="BaseCrudControl.btnElimina"/> e <see cref="BaseCrudControl.btnAggiorna"/></para>
        /// </summary>
        private void SetBtnCaptions()
        {
            // An id of 0 or less means a new record, shown with the captions Annulla and
            // Inserisci. Annulla still raises Delete; Inserisci raises Insert.
            if (currentId <= 0)
            {
                this.btnElimina.Caption = "Annulla";
                this.btnAggiorna.Caption = "Inserisci";
            }
            else
            {
                this.btnElimina.Caption = "Elimina";
                this.btnAggiorna.Caption = "Aggiorna";
            }
            
        }
        #endregion


        #region EventHandler BaseUserControl
        private void BaseCrudControl_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged can fire while the control is being disposed. The check keeps the
            // buttons from being touched then.
            if (!this.Disposing && !this.IsDisposed)
                if (this.Visible)
                {
                    this.SetBtnVisibility();
                    SetBtnCaptions();

                }
        }

        #endregion

        #region EventHandler btn
        private void BtnAggiorna_Click(object sender, EventArgs e)
        {
            // Validation runs first. A non-null exception goes to ValidationError and neither
            // Insert nor Update is raised. A new record (id 0 or less) raises Insert, a saved one
            // Update.
            var Error = this.ValidaDTO(this.CurrentDTO);
            if(Error != null)
            {
                this.OnValidationError(Error, this.CurrentDTO);
                return;
            }
            if (currentId <= 0)
                this.OnInsert(this.CurrentDTO);
            else
                this.OnUpdate(this.CurrentDTO);
        }

        private void BtnNuovo_Click(object sender, EventArgs e)
        {
            // Goes through the CurrentDTO setter, so bindings and captions switch to the
            // new-record state. Returning the same instance would change nothing.
            this.CurrentDTO = this.CreateEmptyDTO();
        }

        private void BtnElimina_Click(object sender, EventArgs e)
        {
            // Raised without validation, even for an unsaved DTO.
            this.OnDelete(this.CurrentDTO);
        }

        #endregion

        public object CurrentDTO
        {
            get { return _currentDto; }
            set
            {
                // Reference comparison: assigning the same instance again does not rebind. Edits
                // made inside that instance are not picked up by the setter.
                if (value != _currentDto)
                {
                    _currentDto = value;
                    // Bindings first, then captions; both read the new _currentDto.
                    SetDataBindigs();
                    SetBtnCaptions();
                }
            }
        }
        /// <summary>
        /// <para>La proprietà è utilizzata per le operazioni, come insert, update, CRUD in generale</para>
        /// </summary>

        private int currentId
        {
            // Evaluated on every read, so GetDtoID receives null before any DTO is assigned.
            get { return GetDtoID(this._currentDto); }
        }

        #region Designer
        private void InitializeComponent()
        {
            this.grpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpButtons
            // 
            this.grpButtons.Location = new System.Drawing.Point(3, 0);
            this.grpButtons.Size = new System.Drawing.Size(812, 148);
            // 
            // btnNuovo
            // 
            this.btnNuovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuovo.Location = new System.Drawing.Point(197, 111);
            this.btnNuovo.Size = new System.Drawing.Size(199, 31);
            // 
            // btnAggiorna
            // 
            this.btnAggiorna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAggiorna.Location = new System.Drawing.Point(402, 111);
            this.btnAggiorna.Size = new System.Drawing.Size(199, 31);
            this.btnAggiorna.TabIndex = 1;
            // 
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElimina.Location = new System.Drawing.Point(607, 111);
            this.btnElimina.Size = new System.Drawing.Size(199, 31);
            this.btnElimina.TabIndex = 2;
            // 
            // BaseCrudControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "BaseCrudControl";
            this.grpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
    /// <summary>
    /// Lets the designer open controls derived from the abstract BaseCrudControl by substituting
    /// BaseDesignableCrudControl for reflection and instance creation.
    /// </summary>
    class BaseCrudControlDescriptionProvider : TypeDescriptionProvider
    {
        /// <summary>
        /// Chains to the provider already registered for the type, so every other type resolves as
        /// before.
        /// </summary>
        public BaseCrudControlDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(BaseCrudControl))) { }
        public override Type GetReflectionType(Type objectType, object instance)
        {
            if (objectType == typeof(BaseCrudControl)) return typeof(BaseDesignableCrudControl);
            return base.GetReflectionType(objectType, instance);
        }

        public override object CreateInstance(IServiceProvider provider, Type objectType, Type[] argTypes, object[] args)
        {
            if (objectType == typeof(BaseCrudControl)) objectType = typeof(BaseDesignableCrudControl);
            return base.CreateInstance(provider, objectType, argTypes, args);
        }
    }
    /// <summary>
    /// Records the concrete type paired with an abstract control. The code here only stores it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class ConcreteClassAttribute : Attribute
    {
        private Type _concreteType;
        public ConcreteClassAttribute(Type concreteType) { _concreteType = concreteType; }
        public Type ConcreteType { get { return _concreteType; } }
    }
}
