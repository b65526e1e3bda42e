namespace Due.Data
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="PIZ_tabComande")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PIZ_tabComande : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new PIZ_tabComande object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static PIZ_tabComande CreatePIZ_tabComande(global::System.Int32 id)
        {
            PIZ_tabComande pIZ_tabComande = new PIZ_tabComande();
            pIZ_tabComande.id = id;
            return pIZ_tabComande;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idComanda
        {
            get
            {
                return _idComanda;
            }
            set
            {
                OnidComandaChanging(value);
                ReportPropertyChanging("idComanda");
                _idComanda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idComanda");
                OnidComandaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idComanda;
        partial void OnidComandaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidComandaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTavolo
        {
            get
            {
                return _idTavolo;
            }
            set
            {
                OnidTavoloChanging(value);
                ReportPropertyChanging("idTavolo");
                _idTavolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTavolo");
                OnidTavoloChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idTavolo;
        partial void OnidTavoloChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidTavoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idSala
        {
            get
            {
                return _idSala;
            }
            set
            {
                OnidSalaChanging(value);
                ReportPropertyChanging("idSala");
                _idSala = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSala");
                OnidSalaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idSala;
        partial void OnidSalaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidSalaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoComanda
        {
            get
            {
                return _idTipoComanda;
            }
            set
            {
                OnidTipoComandaChanging(value);
                ReportPropertyChanging("idTipoComanda");
                _idTipoComanda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoComanda");
                OnidTipoComandaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idTipoComanda;
        partial void OnidTipoComandaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipoComandaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Riga
        {
            get
            {
                return _Riga;
            }
            set
            {
                OnRigaChanging(value);
                ReportPropertyChanging("Riga");
                _Riga = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Riga");
                OnRigaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Riga;
        partial void OnRigaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnRigaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idArticolo
        {
            get
            {
                return _idArticolo;
            }
            set
            {
                OnidArticoloChanging(value);
                ReportPropertyChanging("idArticolo");
                _idArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticolo");
                OnidArticoloChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idArticolo;
        partial void OnidArticoloChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                OnDescrizioneChanging(value);
                ReportPropertyChanging("Descrizione");
                _Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
                OnDescrizioneChanged();
            }
        }
        private global::System.String _Descrizione;
        partial void OnDescrizioneChanging(global::System.String value);
        partial void OnDescrizioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> qta
        {
            get
            {
                return _qta;
            }
            set
            {
                OnqtaChanging(value);
                ReportPropertyChanging("qta");
                _qta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qta");
                OnqtaChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _qta;
        partial void OnqtaChanging(global::System.Nullable<global::System.Double> value);
        partial void OnqtaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> prezzo
        {
            get
            {
                return _prezzo;
            }
            set
            {
                OnprezzoChanging(value);
                ReportPropertyChanging("prezzo");
                _prezzo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prezzo");
                OnprezzoChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _prezzo;
        partial void OnprezzoChanging(global::System.Nullable<global::System.Double> value);
        partial void OnprezzoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> totale
        {
            get
            {
                return _totale;
            }
            set
            {
                OntotaleChanging(value);
                ReportPropertyChanging("totale");
                _totale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totale");
                OntotaleChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _totale;
        partial void OntotaleChanging(global::System.Nullable<global::System.Double> value);
        partial void OntotaleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> cat
        {
            get
            {
                return _cat;
            }
            set
            {
                OncatChanging(value);
                ReportPropertyChanging("cat");
                _cat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cat");
                OncatChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _cat;
        partial void OncatChanging(global::System.Nullable<global::System.Int32> value);
        partial void OncatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Ora
        {
            get
            {
                return _Ora;
            }
            set
            {
                OnOraChanging(value);
                ReportPropertyChanging("Ora");
                _Ora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ora");
                OnOraChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Ora;
        partial void OnOraChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> turno
        {
            get
            {
                return _turno;
            }
            set
            {
                OnturnoChanging(value);
                ReportPropertyChanging("turno");
                _turno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("turno");
                OnturnoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _turno;
        partial void OnturnoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnturnoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> aIva
        {
            get
            {
                return _aIva;
            }
            set
            {
                OnaIvaChanging(value);
                ReportPropertyChanging("aIva");
                _aIva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aIva");
                OnaIvaChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _aIva;
        partial void OnaIvaChanging(global::System.Nullable<global::System.Double> value);
        partial void OnaIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> iva
        {
            get
            {
                return _iva;
            }
            set
            {
                OnivaChanging(value);
                ReportPropertyChanging("iva");
                _iva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("iva");
                OnivaChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _iva;
        partial void OnivaChanging(global::System.Nullable<global::System.Double> value);
        partial void OnivaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> imponibile
        {
            get
            {
                return _imponibile;
            }
            set
            {
                OnimponibileChanging(value);
                ReportPropertyChanging("imponibile");
                _imponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imponibile");
                OnimponibileChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _imponibile;
        partial void OnimponibileChanging(global::System.Nullable<global::System.Double> value);
        partial void OnimponibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idClienteAsporto
        {
            get
            {
                return _idClienteAsporto;
            }
            set
            {
                OnidClienteAsportoChanging(value);
                ReportPropertyChanging("idClienteAsporto");
                _idClienteAsporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteAsporto");
                OnidClienteAsportoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idClienteAsporto;
        partial void OnidClienteAsportoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidClienteAsportoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String clienteAsporto
        {
            get
            {
                return _clienteAsporto;
            }
            set
            {
                OnclienteAsportoChanging(value);
                ReportPropertyChanging("clienteAsporto");
                _clienteAsporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("clienteAsporto");
                OnclienteAsportoChanged();
            }
        }
        private global::System.String _clienteAsporto;
        partial void OnclienteAsportoChanging(global::System.String value);
        partial void OnclienteAsportoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> oraConsegna
        {
            get
            {
                return _oraConsegna;
            }
            set
            {
                OnoraConsegnaChanging(value);
                ReportPropertyChanging("oraConsegna");
                _oraConsegna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("oraConsegna");
                OnoraConsegnaChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _oraConsegna;
        partial void OnoraConsegnaChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnoraConsegnaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String indirizzoAsporto
        {
            get
            {
                return _indirizzoAsporto;
            }
            set
            {
                OnindirizzoAsportoChanging(value);
                ReportPropertyChanging("indirizzoAsporto");
                _indirizzoAsporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("indirizzoAsporto");
                OnindirizzoAsportoChanged();
            }
        }
        private global::System.String _indirizzoAsporto;
        partial void OnindirizzoAsportoChanging(global::System.String value);
        partial void OnindirizzoAsportoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String telefonoAsporto
        {
            get
            {
                return _telefonoAsporto;
            }
            set
            {
                OntelefonoAsportoChanging(value);
                ReportPropertyChanging("telefonoAsporto");
                _telefonoAsporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telefonoAsporto");
                OntelefonoAsportoChanged();
            }
        }
        private global::System.String _telefonoAsporto;
        partial void OntelefonoAsportoChanging(global::System.String value);
        partial void OntelefonoAsportoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String noteAsporto
        {
            get
            {
                return _noteAsporto;
            }
            set
            {
                OnnoteAsportoChanging(value);
                ReportPropertyChanging("noteAsporto");
                _noteAsporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("noteAsporto");
                OnnoteAsportoChanged();
            }
        }
        private global::System.String _noteAsporto;
        partial void OnnoteAsportoChanging(global::System.String value);
        partial void OnnoteAsportoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> tipoConsegna
        {
            get
            {
                return _tipoConsegna;
            }
            set
            {
                OntipoConsegnaChanging(value);
                ReportPropertyChanging("tipoConsegna");
                _tipoConsegna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoConsegna");
                OntipoConsegnaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _tipoConsegna;
        partial void OntipoConsegnaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OntipoConsegnaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> variazione
        {
            get
            {
                return _variazione;
            }
            set
            {
                OnvariazioneChanging(value);
                ReportPropertyChanging("variazione");
                _variazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("variazione");
                OnvariazioneChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _variazione;
        partial void OnvariazioneChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnvariazioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idVariazione
        {
            get
            {
                return _idVariazione;
            }
            set
            {
                OnidVariazioneChanging(value);
                ReportPropertyChanging("idVariazione");
                _idVariazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVariazione");
                OnidVariazioneChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idVariazione;
        partial void OnidVariazioneChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidVariazioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Ordinamento
        {
            get
            {
                return _Ordinamento;
            }
            set
            {
                OnOrdinamentoChanging(value);
                ReportPropertyChanging("Ordinamento");
                _Ordinamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordinamento");
                OnOrdinamentoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Ordinamento;
        partial void OnOrdinamentoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnOrdinamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idUtente
        {
            get
            {
                return _idUtente;
            }
            set
            {
                OnidUtenteChanging(value);
                ReportPropertyChanging("idUtente");
                _idUtente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idUtente");
                OnidUtenteChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idUtente;
        partial void OnidUtenteChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidUtenteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCentroProduzione
        {
            get
            {
                return _idCentroProduzione;
            }
            set
            {
                OnidCentroProduzioneChanging(value);
                ReportPropertyChanging("idCentroProduzione");
                _idCentroProduzione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCentroProduzione");
                OnidCentroProduzioneChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idCentroProduzione;
        partial void OnidCentroProduzioneChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidCentroProduzioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String idStampante
        {
            get
            {
                return _idStampante;
            }
            set
            {
                OnidStampanteChanging(value);
                ReportPropertyChanging("idStampante");
                _idStampante = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idStampante");
                OnidStampanteChanged();
            }
        }
        private global::System.String _idStampante;
        partial void OnidStampanteChanging(global::System.String value);
        partial void OnidStampanteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Stampa
        {
            get
            {
                return _Stampa;
            }
            set
            {
                OnStampaChanging(value);
                ReportPropertyChanging("Stampa");
                _Stampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stampa");
                OnStampaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Stampa;
        partial void OnStampaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnStampaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Eliminato
        {
            get
            {
                return _Eliminato;
            }
            set
            {
                OnEliminatoChanging(value);
                ReportPropertyChanging("Eliminato");
                _Eliminato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Eliminato");
                OnEliminatoChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Eliminato;
        partial void OnEliminatoChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnEliminatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Modificato
        {
            get
            {
                return _Modificato;
            }
            set
            {
                OnModificatoChanging(value);
                ReportPropertyChanging("Modificato");
                _Modificato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modificato");
                OnModificatoChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Modificato;
        partial void OnModificatoChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnModificatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descrizionePreModifica
        {
            get
            {
                return _descrizionePreModifica;
            }
            set
            {
                OndescrizionePreModificaChanging(value);
                ReportPropertyChanging("descrizionePreModifica");
                _descrizionePreModifica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizionePreModifica");
                OndescrizionePreModificaChanged();
            }
        }
        private global::System.String _descrizionePreModifica;
        partial void OndescrizionePreModificaChanging(global::System.String value);
        partial void OndescrizionePreModificaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> menuFisso
        {
            get
            {
                return _menuFisso;
            }
            set
            {
                OnmenuFissoChanging(value);
                ReportPropertyChanging("menuFisso");
                _menuFisso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("menuFisso");
                OnmenuFissoChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _menuFisso;
        partial void OnmenuFissoChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnmenuFissoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idMenuFissoAssociato
        {
            get
            {
                return _idMenuFissoAssociato;
            }
            set
            {
                OnidMenuFissoAssociatoChanging(value);
                ReportPropertyChanging("idMenuFissoAssociato");
                _idMenuFissoAssociato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMenuFissoAssociato");
                OnidMenuFissoAssociatoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idMenuFissoAssociato;
        partial void OnidMenuFissoAssociatoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidMenuFissoAssociatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idContoSeparato
        {
            get
            {
                return _idContoSeparato;
            }
            set
            {
                OnidContoSeparatoChanging(value);
                ReportPropertyChanging("idContoSeparato");
                _idContoSeparato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idContoSeparato");
                OnidContoSeparatoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idContoSeparato;
        partial void OnidContoSeparatoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidContoSeparatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isMenuPrezzoFisso
        {
            get
            {
                return _isMenuPrezzoFisso;
            }
            set
            {
                OnisMenuPrezzoFissoChanging(value);
                ReportPropertyChanging("isMenuPrezzoFisso");
                _isMenuPrezzoFisso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isMenuPrezzoFisso");
                OnisMenuPrezzoFissoChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _isMenuPrezzoFisso;
        partial void OnisMenuPrezzoFissoChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnisMenuPrezzoFissoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idRigaMaster_Mezza
        {
            get
            {
                return _idRigaMaster_Mezza;
            }
            set
            {
                OnidRigaMaster_MezzaChanging(value);
                ReportPropertyChanging("idRigaMaster_Mezza");
                _idRigaMaster_Mezza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRigaMaster_Mezza");
                OnidRigaMaster_MezzaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idRigaMaster_Mezza;
        partial void OnidRigaMaster_MezzaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidRigaMaster_MezzaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> qta_Mezza
        {
            get
            {
                return _qta_Mezza;
            }
            set
            {
                onqta_MezzaChanging(value);
                ReportPropertyChanging("qta_Mezza");
                _qta_Mezza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qta_Mezza");
                onqta_MezzaChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _qta_Mezza;
        partial void onqta_MezzaChanging(global::System.Nullable<global::System.Double> value);
        partial void onqta_MezzaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> prezzoComplessivo
        {
            get
            {
                return _prezzoComplessivo;
            }
            set
            {
                OnprezzoComplessivoChanging(value);
                ReportPropertyChanging("prezzoComplessivo");
                _prezzoComplessivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prezzoComplessivo");
                OnprezzoComplessivoChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _prezzoComplessivo;
        partial void OnprezzoComplessivoChanging(global::System.Nullable<global::System.Double> value);
        partial void OnprezzoComplessivoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> tipoComposizione
        {
            get
            {
                return _tipoComposizione;
            }
            set
            {
                OntipoComposizioneChanging(value);
                ReportPropertyChanging("tipoComposizione");
                _tipoComposizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoComposizione");
                OntipoComposizioneChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _tipoComposizione;
        partial void OntipoComposizioneChanging(global::System.Nullable<global::System.Int32> value);
        partial void OntipoComposizioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idListino
        {
            get
            {
                return _idListino;
            }
            set
            {
                OnidListinoChanging(value);
                ReportPropertyChanging("idListino");
                _idListino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idListino");
                OnidListinoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idListino;
        partial void OnidListinoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidListinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idContoPDA
        {
            get
            {
                return _idContoPDA;
            }
            set
            {
                OnidContoPDAChanging(value);
                ReportPropertyChanging("idContoPDA");
                _idContoPDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idContoPDA");
                OnidContoPDAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idContoPDA;
        partial void OnidContoPDAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidContoPDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> isOmaggio
        {
            get
            {
                return _isOmaggio;
            }
            set
            {
                OnisOmaggioChanging(value);
                ReportPropertyChanging("isOmaggio");
                _isOmaggio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOmaggio");
                OnisOmaggioChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _isOmaggio;
        partial void OnisOmaggioChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnisOmaggioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> qtaPreModifica
        {
            get
            {
                return _qtaPreModifica;
            }
            set
            {
                OnqtaPreModificaChanging(value);
                ReportPropertyChanging("qtaPreModifica");
                _qtaPreModifica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtaPreModifica");
                OnqtaPreModificaChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _qtaPreModifica;
        partial void OnqtaPreModificaChanging(global::System.Nullable<global::System.Double> value);
        partial void OnqtaPreModificaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> segnalazione
        {
            get
            {
                return _segnalazione;
            }
            set
            {
                OnsegnalazioneChanging(value);
                ReportPropertyChanging("segnalazione");
                _segnalazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("segnalazione");
                OnsegnalazioneChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _segnalazione;
        partial void OnsegnalazioneChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnsegnalazioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> StampataAlmenoUnaVolta
        {
            get
            {
                return _StampataAlmenoUnaVolta;
            }
            set
            {
                OnStampataAlmenoUnaVoltaChanging(value);
                ReportPropertyChanging("StampataAlmenoUnaVolta");
                _StampataAlmenoUnaVolta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampataAlmenoUnaVolta");
                OnStampataAlmenoUnaVoltaChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _StampataAlmenoUnaVolta;
        partial void OnStampataAlmenoUnaVoltaChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnStampataAlmenoUnaVoltaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bloccata
        {
            get
            {
                return _bloccata;
            }
            set
            {
                OnbloccataChanging(value);
                ReportPropertyChanging("bloccata");
                _bloccata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloccata");
                OnbloccataChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _bloccata;
        partial void OnbloccataChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnbloccataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codiceRiga
        {
            get
            {
                return _codiceRiga;
            }
            set
            {
                OncodiceRigaChanging(value);
                ReportPropertyChanging("codiceRiga");
                _codiceRiga = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codiceRiga");
                OncodiceRigaChanged();
            }
        }
        private global::System.String _codiceRiga;
        partial void OncodiceRigaChanging(global::System.String value);
        partial void OncodiceRigaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String compV_Descrizione
        {
            get
            {
                return _compV_Descrizione;
            }
            set
            {
                Oncomp_Descrizione_Changing(value);
                ReportPropertyChanging("compV_Descrizione");
                _compV_Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("compV_Descrizione");
                Oncomp_Descrizione_Changed();
            }
        }
        private global::System.String _compV_Descrizione;
        partial void Oncomp_Descrizione_Changing(global::System.String value);
        partial void Oncomp_Descrizione_Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> compV_Prezzo
        {
            get
            {
                return _compV_Prezzo;
            }
            set
            {
                Oncomp_Prezzo_Changing(value);
                ReportPropertyChanging("compV_Prezzo");
                _compV_Prezzo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("compV_Prezzo");
                Oncomp_Prezzo_Changed();
            }
        }
        private global::System.Nullable<global::System.Double> _compV_Prezzo;
        partial void Oncomp_Prezzo_Changing(global::System.Nullable<global::System.Double> value);
        partial void Oncomp_Prezzo_Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> rigaStampabile
        {
            get
            {
                return _rigaStampabile;
            }
            set
            {
                OnrigaStampabileChanging(value);
                ReportPropertyChanging("rigaStampabile");
                _rigaStampabile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rigaStampabile");
                OnrigaStampabileChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _rigaStampabile;
        partial void OnrigaStampabileChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnrigaStampabileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TipoVariazione
        {
            get
            {
                return _TipoVariazione;
            }
            set
            {
                OnTipoVariazioneChanging(value);
                ReportPropertyChanging("TipoVariazione");
                _TipoVariazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoVariazione");
                OnTipoVariazioneChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _TipoVariazione;
        partial void OnTipoVariazioneChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnTipoVariazioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> turnoPreModifica
        {
            get
            {
                return _turnoPreModifica;
            }
            set
            {
                OnturnoPreModificaChanging(value);
                ReportPropertyChanging("turnoPreModifica");
                _turnoPreModifica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("turnoPreModifica");
                OnturnoPreModificaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _turnoPreModifica;
        partial void OnturnoPreModificaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnturnoPreModificaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> numeroComanda
        {
            get
            {
                return _numeroComanda;
            }
            set
            {
                OnnumeroComandaChanging(value);
                ReportPropertyChanging("numeroComanda");
                _numeroComanda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroComanda");
                OnnumeroComandaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _numeroComanda;
        partial void OnnumeroComandaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnnumeroComandaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Descrizione_Lingua_1
        {
            get
            {
                return _Descrizione_Lingua_1;
            }
            set
            {
                OnDescrizione_Lingua_1Changing(value);
                ReportPropertyChanging("Descrizione_Lingua_1");
                _Descrizione_Lingua_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione_Lingua_1");
                OnDescrizione_Lingua_1Changed();
            }
        }
        private global::System.String _Descrizione_Lingua_1;
        partial void OnDescrizione_Lingua_1Changing(global::System.String value);
        partial void OnDescrizione_Lingua_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Descrizione_Lingua_2
        {
            get
            {
                return _Descrizione_Lingua_2;
            }
            set
            {
                OnDescrizione_Lingua_2Changing(value);
                ReportPropertyChanging("Descrizione_Lingua_2");
                _Descrizione_Lingua_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione_Lingua_2");
                OnDescrizione_Lingua_2Changed();
            }
        }
        private global::System.String _Descrizione_Lingua_2;
        partial void OnDescrizione_Lingua_2Changing(global::System.String value);
        partial void OnDescrizione_Lingua_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Descrizione_Lingua_3
        {
            get
            {
                return _Descrizione_Lingua_3;
            }
            set
            {
                OnDescrizione_Lingua_3Changing(value);
                ReportPropertyChanging("Descrizione_Lingua_3");
                _Descrizione_Lingua_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione_Lingua_3");
                OnDescrizione_Lingua_3Changed();
            }
        }
        private global::System.String _Descrizione_Lingua_3;
        partial void OnDescrizione_Lingua_3Changing(global::System.String value);
        partial void OnDescrizione_Lingua_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Descrizione_Lingua_4
        {
            get
            {
                return _Descrizione_Lingua_4;
            }
            set
            {
                OnDescrizione_Lingua_4Changing(value);
                ReportPropertyChanging("Descrizione_Lingua_4");
                _Descrizione_Lingua_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione_Lingua_4");
                OnDescrizione_Lingua_4Changed();
            }
        }
        private global::System.String _Descrizione_Lingua_4;
        partial void OnDescrizione_Lingua_4Changing(global::System.String value);
        partial void OnDescrizione_Lingua_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> formato
        {
            get
            {
                return _formato;
            }
            set
            {
                OnformatoChanging(value);
                ReportPropertyChanging("formato");
                _formato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("formato");
                OnformatoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _formato;
        partial void OnformatoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnformatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descrizionePreModifica_Lingua_1
        {
            get
            {
                return _descrizionePreModifica_Lingua_1;
            }
            set
            {
                Ondescrizione_Lingua_1Changing(value);
                ReportPropertyChanging("descrizionePreModifica_Lingua_1");
                _descrizionePreModifica_Lingua_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizionePreModifica_Lingua_1");
                Ondescrizione_Lingua_1Changed();
            }
        }
        private global::System.String _descrizionePreModifica_Lingua_1;
        partial void Ondescrizione_Lingua_1Changing(global::System.String value);
        partial void Ondescrizione_Lingua_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descrizionePreModifica_Lingua_2
        {
            get
            {
                return _descrizionePreModifica_Lingua_2;
            }
            set
            {
                Ondescrizione_Lingua_2Changing(value);
                ReportPropertyChanging("descrizionePreModifica_Lingua_2");
                _descrizionePreModifica_Lingua_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizionePreModifica_Lingua_2");
                Ondescrizione_Lingua_2Changed();
            }
        }
        private global::System.String _descrizionePreModifica_Lingua_2;
        partial void Ondescrizione_Lingua_2Changing(global::System.String value);
        partial void Ondescrizione_Lingua_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descrizionePreModifica_Lingua_3
        {
            get
            {
                return _descrizionePreModifica_Lingua_3;
            }
            set
            {
                Ondescrizione_Lingua_3Changing(value);
                ReportPropertyChanging("descrizionePreModifica_Lingua_3");
                _descrizionePreModifica_Lingua_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizionePreModifica_Lingua_3");
                Ondescrizione_Lingua_3Changed();
            }
        }
        private global::System.String _descrizionePreModifica_Lingua_3;
        partial void Ondescrizione_Lingua_3Changing(global::System.String value);
        partial void Ondescrizione_Lingua_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descrizionePreModifica_Lingua_4
        {
            get
            {
                return _descrizionePreModifica_Lingua_4;
            }
            set
            {
                Ondescrizione_Lingua_4Changing(value);
                ReportPropertyChanging("descrizionePreModifica_Lingua_4");
                _descrizionePreModifica_Lingua_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizionePreModifica_Lingua_4");
                Ondescrizione_Lingua_4Changed();
            }
        }
        private global::System.String _descrizionePreModifica_Lingua_4;
        partial void Ondescrizione_Lingua_4Changing(global::System.String value);
        partial void Ondescrizione_Lingua_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> nonFiscale
        {
            get
            {
                return _nonFiscale;
            }
            set
            {
                OnnonFiscaleChanging(value);
                ReportPropertyChanging("nonFiscale");
                _nonFiscale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nonFiscale");
                OnnonFiscaleChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _nonFiscale;
        partial void OnnonFiscaleChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnnonFiscaleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCentroProduzione1
        {
            get
            {
                return _idCentroProduzione1;
            }
            set
            {
                OnidCentroProduzione1Changing(value);
                ReportPropertyChanging("idCentroProduzione1");
                _idCentroProduzione1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCentroProduzione1");
                OnidCentroProduzione1Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _idCentroProduzione1;
        partial void OnidCentroProduzione1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidCentroProduzione1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCentroProduzione2
        {
            get
            {
                return _idCentroProduzione2;
            }
            set
            {
                OnidCentroProduzione2Changing(value);
                ReportPropertyChanging("idCentroProduzione2");
                _idCentroProduzione2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCentroProduzione2");
                OnidCentroProduzione2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _idCentroProduzione2;
        partial void OnidCentroProduzione2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidCentroProduzione2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCentroProduzione3
        {
            get
            {
                return _idCentroProduzione3;
            }
            set
            {
                OnidCentroProduzione3Changing(value);
                ReportPropertyChanging("idCentroProduzione3");
                _idCentroProduzione3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCentroProduzione3");
                OnidCentroProduzione3Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _idCentroProduzione3;
        partial void OnidCentroProduzione3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidCentroProduzione3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCentroProduzione4
        {
            get
            {
                return _idCentroProduzione4;
            }
            set
            {
                OnidCentroProduzione4Changing(value);
                ReportPropertyChanging("idCentroProduzione4");
                _idCentroProduzione4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCentroProduzione4");
                OnidCentroProduzione4Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _idCentroProduzione4;
        partial void OnidCentroProduzione4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidCentroProduzione4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData1
        {
            get
            {
                return _FaxData1;
            }
            set
            {
                OnFaxData1Changing(value);
                ReportPropertyChanging("FaxData1");
                _FaxData1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData1");
                OnFaxData1Changed();
            }
        }
        private global::System.String _FaxData1;
        partial void OnFaxData1Changing(global::System.String value);
        partial void OnFaxData1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData2
        {
            get
            {
                return _FaxData2;
            }
            set
            {
                OnFaxData2Changing(value);
                ReportPropertyChanging("FaxData2");
                _FaxData2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData2");
                OnFaxData2Changed();
            }
        }
        private global::System.String _FaxData2;
        partial void OnFaxData2Changing(global::System.String value);
        partial void OnFaxData2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData3
        {
            get
            {
                return _FaxData3;
            }
            set
            {
                OnFaxData3Changing(value);
                ReportPropertyChanging("FaxData3");
                _FaxData3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData3");
                OnFaxData3Changed();
            }
        }
        private global::System.String _FaxData3;
        partial void OnFaxData3Changing(global::System.String value);
        partial void OnFaxData3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData4
        {
            get
            {
                return _FaxData4;
            }
            set
            {
                OnFaxData4Changing(value);
                ReportPropertyChanging("FaxData4");
                _FaxData4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData4");
                OnFaxData4Changed();
            }
        }
        private global::System.String _FaxData4;
        partial void OnFaxData4Changing(global::System.String value);
        partial void OnFaxData4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData5
        {
            get
            {
                return _FaxData5;
            }
            set
            {
                OnFaxData5Changing(value);
                ReportPropertyChanging("FaxData5");
                _FaxData5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData5");
                OnFaxData5Changed();
            }
        }
        private global::System.String _FaxData5;
        partial void OnFaxData5Changing(global::System.String value);
        partial void OnFaxData5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData6
        {
            get
            {
                return _FaxData6;
            }
            set
            {
                OnFaxData6Changing(value);
                ReportPropertyChanging("FaxData6");
                _FaxData6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData6");
                OnFaxData6Changed();
            }
        }
        private global::System.String _FaxData6;
        partial void OnFaxData6Changing(global::System.String value);
        partial void OnFaxData6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData7
        {
            get
            {
                return _FaxData7;
            }
            set
            {
                OnFaxData7Changing(value);
                ReportPropertyChanging("FaxData7");
                _FaxData7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData7");
                OnFaxData7Changed();
            }
        }
        private global::System.String _FaxData7;
        partial void OnFaxData7Changing(global::System.String value);
        partial void OnFaxData7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData8
        {
            get
            {
                return _FaxData8;
            }
            set
            {
                OnFaxData8Changing(value);
                ReportPropertyChanging("FaxData8");
                _FaxData8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData8");
                OnFaxData8Changed();
            }
        }
        private global::System.String _FaxData8;
        partial void OnFaxData8Changing(global::System.String value);
        partial void OnFaxData8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData9
        {
            get
            {
                return _FaxData9;
            }
            set
            {
                OnFaxData9Changing(value);
                ReportPropertyChanging("FaxData9");
                _FaxData9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData9");
                OnFaxData9Changed();
            }
        }
        private global::System.String _FaxData9;
        partial void OnFaxData9Changing(global::System.String value);
        partial void OnFaxData9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData10
        {
            get
            {
                return _FaxData10;
            }
            set
            {
                OnFaxData10Changing(value);
                ReportPropertyChanging("FaxData10");
                _FaxData10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData10");
                OnFaxData10Changed();
            }
        }
        private global::System.String _FaxData10;
        partial void OnFaxData10Changing(global::System.String value);
        partial void OnFaxData10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData11
        {
            get
            {
                return _FaxData11;
            }
            set
            {
                OnFaxData11Changing(value);
                ReportPropertyChanging("FaxData11");
                _FaxData11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData11");
                OnFaxData11Changed();
            }
        }
        private global::System.String _FaxData11;
        partial void OnFaxData11Changing(global::System.String value);
        partial void OnFaxData11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData12
        {
            get
            {
                return _FaxData12;
            }
            set
            {
                OnFaxData12Changing(value);
                ReportPropertyChanging("FaxData12");
                _FaxData12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData12");
                OnFaxData12Changed();
            }
        }
        private global::System.String _FaxData12;
        partial void OnFaxData12Changing(global::System.String value);
        partial void OnFaxData12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData13
        {
            get
            {
                return _FaxData13;
            }
            set
            {
                OnFaxData13Changing(value);
                ReportPropertyChanging("FaxData13");
                _FaxData13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData13");
                OnFaxData13Changed();
            }
        }
        private global::System.String _FaxData13;
        partial void OnFaxData13Changing(global::System.String value);
        partial void OnFaxData13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData14
        {
            get
            {
                return _FaxData14;
            }
            set
            {
                OnFaxData14Changing(value);
                ReportPropertyChanging("FaxData14");
                _FaxData14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData14");
                OnFaxData14Changed();
            }
        }
        private global::System.String _FaxData14;
        partial void OnFaxData14Changing(global::System.String value);
        partial void OnFaxData14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData15
        {
            get
            {
                return _FaxData15;
            }
            set
            {
                OnFaxData15Changing(value);
                ReportPropertyChanging("FaxData15");
                _FaxData15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData15");
                OnFaxData15Changed();
            }
        }
        private global::System.String _FaxData15;
        partial void OnFaxData15Changing(global::System.String value);
        partial void OnFaxData15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData16
        {
            get
            {
                return _FaxData16;
            }
            set
            {
                OnFaxData16Changing(value);
                ReportPropertyChanging("FaxData16");
                _FaxData16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData16");
                OnFaxData16Changed();
            }
        }
        private global::System.String _FaxData16;
        partial void OnFaxData16Changing(global::System.String value);
        partial void OnFaxData16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData17
        {
            get
            {
                return _FaxData17;
            }
            set
            {
                OnFaxData17Changing(value);
                ReportPropertyChanging("FaxData17");
                _FaxData17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData17");
                OnFaxData17Changed();
            }
        }
        private global::System.String _FaxData17;
        partial void OnFaxData17Changing(global::System.String value);
        partial void OnFaxData17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData18
        {
            get
            {
                return _FaxData18;
            }
            set
            {
                OnFaxData18Changing(value);
                ReportPropertyChanging("FaxData18");
                _FaxData18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData18");
                OnFaxData18Changed();
            }
        }
        private global::System.String _FaxData18;
        partial void OnFaxData18Changing(global::System.String value);
        partial void OnFaxData18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData19
        {
            get
            {
                return _FaxData19;
            }
            set
            {
                OnFaxData19Changing(value);
                ReportPropertyChanging("FaxData19");
                _FaxData19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData19");
                OnFaxData19Changed();
            }
        }
        private global::System.String _FaxData19;
        partial void OnFaxData19Changing(global::System.String value);
        partial void OnFaxData19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData20
        {
            get
            {
                return _FaxData20;
            }
            set
            {
                OnFaxData20Changing(value);
                ReportPropertyChanging("FaxData20");
                _FaxData20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData20");
                OnFaxData20Changed();
            }
        }
        private global::System.String _FaxData20;
        partial void OnFaxData20Changing(global::System.String value);
        partial void OnFaxData20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaxData21
        {
            get
            {
                return _FaxData21;
            }
            set
            {
                OnFaxData21Changing(value);
                ReportPropertyChanging("FaxData21");
                _FaxData21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxData21");
                OnFaxData21Changed();
            }
        }
        private global::System.String _FaxData21;
        partial void OnFaxData21Changing(global::System.String value);
        partial void OnFaxData21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                OnbarcodeChanging(value);
                ReportPropertyChanging("barcode");
                _barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("barcode");
                OnbarcodeChanged();
            }
        }
        private global::System.String _barcode;
        partial void OnbarcodeChanging(global::System.String value);
        partial void OnbarcodeChanged();
        #endregion
    
    }
    
    #endregion
    
}
