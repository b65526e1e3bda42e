namespace Due.Data {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vvRicercaArticoli")]
    public partial class vvRicercaArticoli : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new vvRicercaArticoli object.
        /// </summary>
        /// <param name="idArticolo">Initial value of the idArticolo property.</param>
        /// <param name="quantitaManuale">Initial value of the QuantitaManuale property.</param>
        /// <param name="aggiornaGiacenze">Initial value of the AggiornaGiacenze property.</param>
        /// <param name="attivo">Initial value of the Attivo property.</param>
        /// <param name="acquisto">Initial value of the Acquisto property.</param>
        /// <param name="vendita">Initial value of the Vendita property.</param>
        /// <param name="movimentato">Initial value of the Movimentato property.</param>
        /// <param name="visibile">Initial value of the Visibile property.</param>
        /// <param name="tracciabilita">Initial value of the Tracciabilita property.</param>
        /// <param name="giorniScadenza">Initial value of the GiorniScadenza property.</param>
        public static vvRicercaArticoli CreatevvRicercaArticoli(int idArticolo, bool quantitaManuale, bool aggiornaGiacenze, bool attivo, bool acquisto, bool vendita, bool movimentato, bool visibile, bool tracciabilita, int giorniScadenza) {
            vvRicercaArticoli vvRicercaArticoli = new vvRicercaArticoli();
            vvRicercaArticoli.idArticolo = idArticolo;
            vvRicercaArticoli.QuantitaManuale = quantitaManuale;
            vvRicercaArticoli.AggiornaGiacenze = aggiornaGiacenze;
            vvRicercaArticoli.Attivo = attivo;
            vvRicercaArticoli.Acquisto = acquisto;
            vvRicercaArticoli.Vendita = vendita;
            vvRicercaArticoli.Movimentato = movimentato;
            vvRicercaArticoli.Visibile = visibile;
            vvRicercaArticoli.Tracciabilita = tracciabilita;
            vvRicercaArticoli.GiorniScadenza = giorniScadenza;
            return vvRicercaArticoli;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idArticolo
        {
            get
            {
                return _idArticolo;
            }
            set
            {
                if (_idArticolo != value)
                {
                    OnidArticoloChanging(value);
                    ReportPropertyChanging("idArticolo");
                    _idArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idArticolo");
                    OnidArticoloChanged();
                }
            }
        }
        private int _idArticolo;
        partial void OnidArticoloChanging(int value);
        partial void OnidArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoArticolo
        {
            get
            {
                return _idTipoArticolo;
            }
            set
            {
                OnidTipoArticoloChanging(value);
                ReportPropertyChanging("idTipoArticolo");
                _idTipoArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoArticolo");
                OnidTipoArticoloChanged();
            }
        }
        private global::System.Nullable<int> _idTipoArticolo;
        partial void OnidTipoArticoloChanging(global::System.Nullable<int> value);
        partial void OnidTipoArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idFamiglia
        {
            get
            {
                return _idFamiglia;
            }
            set
            {
                OnidFamigliaChanging(value);
                ReportPropertyChanging("idFamiglia");
                _idFamiglia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFamiglia");
                OnidFamigliaChanged();
            }
        }
        private global::System.Nullable<int> _idFamiglia;
        partial void OnidFamigliaChanging(global::System.Nullable<int> value);
        partial void OnidFamigliaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idSottoFamiglia
        {
            get
            {
                return _idSottoFamiglia;
            }
            set
            {
                OnidSottoFamigliaChanging(value);
                ReportPropertyChanging("idSottoFamiglia");
                _idSottoFamiglia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSottoFamiglia");
                OnidSottoFamigliaChanged();
            }
        }
        private global::System.Nullable<int> _idSottoFamiglia;
        partial void OnidSottoFamigliaChanging(global::System.Nullable<int> value);
        partial void OnidSottoFamigliaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdCategoria
        {
            get
            {
                return _IdCategoria;
            }
            set
            {
                OnIdCategoriaChanging(value);
                ReportPropertyChanging("IdCategoria");
                _IdCategoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoria");
                OnIdCategoriaChanged();
            }
        }
        private global::System.Nullable<int> _IdCategoria;
        partial void OnIdCategoriaChanging(global::System.Nullable<int> value);
        partial void OnIdCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdSottoCategoria
        {
            get
            {
                return _IdSottoCategoria;
            }
            set
            {
                OnIdSottoCategoriaChanging(value);
                ReportPropertyChanging("IdSottoCategoria");
                _IdSottoCategoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdSottoCategoria");
                OnIdSottoCategoriaChanged();
            }
        }
        private global::System.Nullable<int> _IdSottoCategoria;
        partial void OnIdSottoCategoriaChanging(global::System.Nullable<int> value);
        partial void OnIdSottoCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdUbicazione
        {
            get
            {
                return _IdUbicazione;
            }
            set
            {
                OnIdUbicazioneChanging(value);
                ReportPropertyChanging("IdUbicazione");
                _IdUbicazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdUbicazione");
                OnIdUbicazioneChanged();
            }
        }
        private global::System.Nullable<int> _IdUbicazione;
        partial void OnIdUbicazioneChanging(global::System.Nullable<int> value);
        partial void OnIdUbicazioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodiceFornitore
        {
            get
            {
                return _CodiceFornitore;
            }
            set
            {
                OnCodiceFornitoreChanging(value);
                ReportPropertyChanging("CodiceFornitore");
                _CodiceFornitore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceFornitore");
                OnCodiceFornitoreChanged();
            }
        }
        private global::System.String _CodiceFornitore;
        partial void OnCodiceFornitoreChanging(global::System.String value);
        partial void OnCodiceFornitoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdProduttore
        {
            get
            {
                return _IdProduttore;
            }
            set
            {
                OnIdProduttoreChanging(value);
                ReportPropertyChanging("IdProduttore");
                _IdProduttore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdProduttore");
                OnIdProduttoreChanged();
            }
        }
        private global::System.Nullable<int> _IdProduttore;
        partial void OnIdProduttoreChanging(global::System.Nullable<int> value);
        partial void OnIdProduttoreChanged();
    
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
        public global::System.String UM
        {
            get
            {
                return _UM;
            }
            set
            {
                OnUMChanging(value);
                ReportPropertyChanging("UM");
                _UM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
                OnUMChanged();
            }
        }
        private global::System.String _UM;
        partial void OnUMChanging(global::System.String value);
        partial void OnUMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Immagine
        {
            get
            {
                return _Immagine;
            }
            set
            {
                OnImmagineChanging(value);
                ReportPropertyChanging("Immagine");
                _Immagine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine");
                OnImmagineChanged();
            }
        }
        private global::System.String _Immagine;
        partial void OnImmagineChanging(global::System.String value);
        partial void OnImmagineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SchedaTecnica
        {
            get
            {
                return _SchedaTecnica;
            }
            set
            {
                OnSchedaTecnicaChanging(value);
                ReportPropertyChanging("SchedaTecnica");
                _SchedaTecnica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SchedaTecnica");
                OnSchedaTecnicaChanged();
            }
        }
        private global::System.String _SchedaTecnica;
        partial void OnSchedaTecnicaChanging(global::System.String value);
        partial void OnSchedaTecnicaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Quantita
        {
            get
            {
                return _Quantita;
            }
            set
            {
                OnQuantitaChanging(value);
                ReportPropertyChanging("Quantita");
                _Quantita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita");
                OnQuantitaChanged();
            }
        }
        private global::System.Nullable<double> _Quantita;
        partial void OnQuantitaChanging(global::System.Nullable<double> value);
        partial void OnQuantitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean QuantitaManuale
        {
            get
            {
                return _QuantitaManuale;
            }
            set
            {
                if (_QuantitaManuale != value)
                {
                    OnQuantitaManualeChanging(value);
                    ReportPropertyChanging("QuantitaManuale");
                    _QuantitaManuale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QuantitaManuale");
                    OnQuantitaManualeChanged();
                }
            }
        }
        private global::System.Boolean _QuantitaManuale;
        partial void OnQuantitaManualeChanging(global::System.Boolean value);
        partial void OnQuantitaManualeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                OnOraCreazChanging(value);
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
                OnOraCreazChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _OraCreaz;
        partial void OnOraCreazChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOraCreazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                OnOraAggChanging(value);
                ReportPropertyChanging("OraAgg");
                _OraAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
                OnOraAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _OraAgg;
        partial void OnOraAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOraAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> ScortaMinima
        {
            get
            {
                return _ScortaMinima;
            }
            set
            {
                OnScortaMinimaChanging(value);
                ReportPropertyChanging("ScortaMinima");
                _ScortaMinima = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaMinima");
                OnScortaMinimaChanged();
            }
        }
        private global::System.Nullable<double> _ScortaMinima;
        partial void OnScortaMinimaChanging(global::System.Nullable<double> value);
        partial void OnScortaMinimaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> ScortaRange
        {
            get
            {
                return _ScortaRange;
            }
            set
            {
                OnScortaRangeChanging(value);
                ReportPropertyChanging("ScortaRange");
                _ScortaRange = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaRange");
                OnScortaRangeChanged();
            }
        }
        private global::System.Nullable<double> _ScortaRange;
        partial void OnScortaRangeChanging(global::System.Nullable<double> value);
        partial void OnScortaRangeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                OnLockedChanging(value);
                ReportPropertyChanging("Locked");
                _Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
                OnLockedChanged();
            }
        }
        private global::System.String _Locked;
        partial void OnLockedChanging(global::System.String value);
        partial void OnLockedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AggiornaGiacenze
        {
            get
            {
                return _AggiornaGiacenze;
            }
            set
            {
                if (_AggiornaGiacenze != value)
                {
                    OnAggiornaGiacenzeChanging(value);
                    ReportPropertyChanging("AggiornaGiacenze");
                    _AggiornaGiacenze = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AggiornaGiacenze");
                    OnAggiornaGiacenzeChanged();
                }
            }
        }
        private global::System.Boolean _AggiornaGiacenze;
        partial void OnAggiornaGiacenzeChanging(global::System.Boolean value);
        partial void OnAggiornaGiacenzeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Attivo
        {
            get
            {
                return _Attivo;
            }
            set
            {
                if (_Attivo != value)
                {
                    OnAttivoChanging(value);
                    ReportPropertyChanging("Attivo");
                    _Attivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Attivo");
                    OnAttivoChanged();
                }
            }
        }
        private global::System.Boolean _Attivo;
        partial void OnAttivoChanging(global::System.Boolean value);
        partial void OnAttivoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Acquisto
        {
            get
            {
                return _Acquisto;
            }
            set
            {
                if (_Acquisto != value)
                {
                    OnAcquistoChanging(value);
                    ReportPropertyChanging("Acquisto");
                    _Acquisto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Acquisto");
                    OnAcquistoChanged();
                }
            }
        }
        private global::System.Boolean _Acquisto;
        partial void OnAcquistoChanging(global::System.Boolean value);
        partial void OnAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Vendita
        {
            get
            {
                return _Vendita;
            }
            set
            {
                if (_Vendita != value)
                {
                    OnVenditaChanging(value);
                    ReportPropertyChanging("Vendita");
                    _Vendita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Vendita");
                    OnVenditaChanged();
                }
            }
        }
        private global::System.Boolean _Vendita;
        partial void OnVenditaChanging(global::System.Boolean value);
        partial void OnVenditaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Movimentato
        {
            get
            {
                return _Movimentato;
            }
            set
            {
                if (_Movimentato != value)
                {
                    OnMovimentatoChanging(value);
                    ReportPropertyChanging("Movimentato");
                    _Movimentato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Movimentato");
                    OnMovimentatoChanged();
                }
            }
        }
        private global::System.Boolean _Movimentato;
        partial void OnMovimentatoChanging(global::System.Boolean value);
        partial void OnMovimentatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodiceArticolo
        {
            get
            {
                return _CodiceArticolo;
            }
            set
            {
                OnCodiceArticoloChanging(value);
                ReportPropertyChanging("CodiceArticolo");
                _CodiceArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceArticolo");
                OnCodiceArticoloChanged();
            }
        }
        private global::System.String _CodiceArticolo;
        partial void OnCodiceArticoloChanging(global::System.String value);
        partial void OnCodiceArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Visibile
        {
            get
            {
                return _Visibile;
            }
            set
            {
                if (_Visibile != value)
                {
                    OnVisibileChanging(value);
                    ReportPropertyChanging("Visibile");
                    _Visibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Visibile");
                    OnVisibileChanged();
                }
            }
        }
        private global::System.Boolean _Visibile;
        partial void OnVisibileChanging(global::System.Boolean value);
        partial void OnVisibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodiceArticoloStampa
        {
            get
            {
                return _CodiceArticoloStampa;
            }
            set
            {
                OnCodiceArticoloStampaChanging(value);
                ReportPropertyChanging("CodiceArticoloStampa");
                _CodiceArticoloStampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceArticoloStampa");
                OnCodiceArticoloStampaChanged();
            }
        }
        private global::System.String _CodiceArticoloStampa;
        partial void OnCodiceArticoloStampaChanging(global::System.String value);
        partial void OnCodiceArticoloStampaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Variante
        {
            get
            {
                return _Variante;
            }
            set
            {
                OnVarianteChanging(value);
                ReportPropertyChanging("Variante");
                _Variante = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Variante");
                OnVarianteChanged();
            }
        }
        private global::System.String _Variante;
        partial void OnVarianteChanging(global::System.String value);
        partial void OnVarianteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodiceIva
        {
            get
            {
                return _CodiceIva;
            }
            set
            {
                OnCodiceIvaChanging(value);
                ReportPropertyChanging("CodiceIva");
                _CodiceIva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
                OnCodiceIvaChanged();
            }
        }
        private global::System.String _CodiceIva;
        partial void OnCodiceIvaChanging(global::System.String value);
        partial void OnCodiceIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REI_CodCertificato
        {
            get
            {
                return _REI_CodCertificato;
            }
            set
            {
                OnREI_CodCertificatoChanging(value);
                ReportPropertyChanging("REI_CodCertificato");
                _REI_CodCertificato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REI_CodCertificato");
                OnREI_CodCertificatoChanged();
            }
        }
        private global::System.String _REI_CodCertificato;
        partial void OnREI_CodCertificatoChanging(global::System.String value);
        partial void OnREI_CodCertificatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> REI_DataEmissione
        {
            get
            {
                return _REI_DataEmissione;
            }
            set
            {
                OnREI_DataEmissioneChanging(value);
                ReportPropertyChanging("REI_DataEmissione");
                _REI_DataEmissione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REI_DataEmissione");
                OnREI_DataEmissioneChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _REI_DataEmissione;
        partial void OnREI_DataEmissioneChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnREI_DataEmissioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REI_Note
        {
            get
            {
                return _REI_Note;
            }
            set
            {
                OnREI_NoteChanging(value);
                ReportPropertyChanging("REI_Note");
                _REI_Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REI_Note");
                OnREI_NoteChanged();
            }
        }
        private global::System.String _REI_Note;
        partial void OnREI_NoteChanging(global::System.String value);
        partial void OnREI_NoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SSICUR_DataEmissione
        {
            get
            {
                return _SSICUR_DataEmissione;
            }
            set
            {
                OnSSICUR_DataEmissioneChanging(value);
                ReportPropertyChanging("SSICUR_DataEmissione");
                _SSICUR_DataEmissione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SSICUR_DataEmissione");
                OnSSICUR_DataEmissioneChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _SSICUR_DataEmissione;
        partial void OnSSICUR_DataEmissioneChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSSICUR_DataEmissioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SSICUR_Note
        {
            get
            {
                return _SSICUR_Note;
            }
            set
            {
                OnSSICUR_NoteChanging(value);
                ReportPropertyChanging("SSICUR_Note");
                _SSICUR_Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SSICUR_Note");
                OnSSICUR_NoteChanged();
            }
        }
        private global::System.String _SSICUR_Note;
        partial void OnSSICUR_NoteChanging(global::System.String value);
        partial void OnSSICUR_NoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> STECNICA_DataEmissione
        {
            get
            {
                return _STECNICA_DataEmissione;
            }
            set
            {
                OnSTECNICA_DataEmissioneChanging(value);
                ReportPropertyChanging("STECNICA_DataEmissione");
                _STECNICA_DataEmissione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STECNICA_DataEmissione");
                OnSTECNICA_DataEmissioneChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _STECNICA_DataEmissione;
        partial void OnSTECNICA_DataEmissioneChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSTECNICA_DataEmissioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STECNICA_Note
        {
            get
            {
                return _STECNICA_Note;
            }
            set
            {
                OnSTECNICA_NoteChanging(value);
                ReportPropertyChanging("STECNICA_Note");
                _STECNICA_Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STECNICA_Note");
                OnSTECNICA_NoteChanged();
            }
        }
        private global::System.String _STECNICA_Note;
        partial void OnSTECNICA_NoteChanging(global::System.String value);
        partial void OnSTECNICA_NoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idClienteContoTerzi
        {
            get
            {
                return _idClienteContoTerzi;
            }
            set
            {
                OnidClienteContoTerziChanging(value);
                ReportPropertyChanging("idClienteContoTerzi");
                _idClienteContoTerzi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteContoTerzi");
                OnidClienteContoTerziChanged();
            }
        }
        private global::System.Nullable<int> _idClienteContoTerzi;
        partial void OnidClienteContoTerziChanging(global::System.Nullable<int> value);
        partial void OnidClienteContoTerziChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> NumConfezioni
        {
            get
            {
                return _NumConfezioni;
            }
            set
            {
                OnNumConfezioniChanging(value);
                ReportPropertyChanging("NumConfezioni");
                _NumConfezioni = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumConfezioni");
                OnNumConfezioniChanged();
            }
        }
        private global::System.Nullable<double> _NumConfezioni;
        partial void OnNumConfezioniChanging(global::System.Nullable<double> value);
        partial void OnNumConfezioniChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UmConfezioni
        {
            get
            {
                return _UmConfezioni;
            }
            set
            {
                OnUmConfezioniChanging(value);
                ReportPropertyChanging("UmConfezioni");
                _UmConfezioni = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UmConfezioni");
                OnUmConfezioniChanged();
            }
        }
        private global::System.String _UmConfezioni;
        partial void OnUmConfezioniChanging(global::System.String value);
        partial void OnUmConfezioniChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UM2
        {
            get
            {
                return _UM2;
            }
            set
            {
                OnUM2Changing(value);
                ReportPropertyChanging("UM2");
                _UM2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM2");
                OnUM2Changed();
            }
        }
        private global::System.String _UM2;
        partial void OnUM2Changing(global::System.String value);
        partial void OnUM2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CoeffConversione
        {
            get
            {
                return _CoeffConversione;
            }
            set
            {
                OnCoeffConversioneChanging(value);
                ReportPropertyChanging("CoeffConversione");
                _CoeffConversione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoeffConversione");
                OnCoeffConversioneChanged();
            }
        }
        private global::System.Nullable<double> _CoeffConversione;
        partial void OnCoeffConversioneChanging(global::System.Nullable<double> value);
        partial void OnCoeffConversioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdAlternativo
        {
            get
            {
                return _IdAlternativo;
            }
            set
            {
                OnIdAlternativoChanging(value);
                ReportPropertyChanging("IdAlternativo");
                _IdAlternativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdAlternativo");
                OnIdAlternativoChanged();
            }
        }
        private global::System.Nullable<int> _IdAlternativo;
        partial void OnIdAlternativoChanging(global::System.Nullable<int> value);
        partial void OnIdAlternativoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> LottoRiordino
        {
            get
            {
                return _LottoRiordino;
            }
            set
            {
                OnLottoRiordinoChanging(value);
                ReportPropertyChanging("LottoRiordino");
                _LottoRiordino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LottoRiordino");
                OnLottoRiordinoChanged();
            }
        }
        private global::System.Nullable<double> _LottoRiordino;
        partial void OnLottoRiordinoChanging(global::System.Nullable<double> value);
        partial void OnLottoRiordinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> NonStampare
        {
            get
            {
                return _NonStampare;
            }
            set
            {
                OnNonStampareChanging(value);
                ReportPropertyChanging("NonStampare");
                _NonStampare = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NonStampare");
                OnNonStampareChanged();
            }
        }
        private global::System.Nullable<bool> _NonStampare;
        partial void OnNonStampareChanging(global::System.Nullable<bool> value);
        partial void OnNonStampareChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> imponibileUltimoAcquisto
        {
            get
            {
                return _imponibileUltimoAcquisto;
            }
            set
            {
                OnimponibileUltimoAcquistoChanging(value);
                ReportPropertyChanging("imponibileUltimoAcquisto");
                _imponibileUltimoAcquisto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imponibileUltimoAcquisto");
                OnimponibileUltimoAcquistoChanged();
            }
        }
        private global::System.Nullable<double> _imponibileUltimoAcquisto;
        partial void OnimponibileUltimoAcquistoChanging(global::System.Nullable<double> value);
        partial void OnimponibileUltimoAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataUltimoAcquisto
        {
            get
            {
                return _dataUltimoAcquisto;
            }
            set
            {
                OndataUltimoAcquistoChanging(value);
                ReportPropertyChanging("dataUltimoAcquisto");
                _dataUltimoAcquisto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltimoAcquisto");
                OndataUltimoAcquistoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataUltimoAcquisto;
        partial void OndataUltimoAcquistoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataUltimoAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataUltimoMovimento
        {
            get
            {
                return _dataUltimoMovimento;
            }
            set
            {
                OndataUltimoMovimentoChanging(value);
                ReportPropertyChanging("dataUltimoMovimento");
                _dataUltimoMovimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltimoMovimento");
                OndataUltimoMovimentoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataUltimoMovimento;
        partial void OndataUltimoMovimentoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataUltimoMovimentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> importoUltimoAcquisto
        {
            get
            {
                return _importoUltimoAcquisto;
            }
            set
            {
                OnimportoUltimoAcquistoChanging(value);
                ReportPropertyChanging("importoUltimoAcquisto");
                _importoUltimoAcquisto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importoUltimoAcquisto");
                OnimportoUltimoAcquistoChanged();
            }
        }
        private global::System.Nullable<double> _importoUltimoAcquisto;
        partial void OnimportoUltimoAcquistoChanging(global::System.Nullable<double> value);
        partial void OnimportoUltimoAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isVuoto
        {
            get
            {
                return _isVuoto;
            }
            set
            {
                OnisVuotoChanging(value);
                ReportPropertyChanging("isVuoto");
                _isVuoto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVuoto");
                OnisVuotoChanged();
            }
        }
        private global::System.Nullable<bool> _isVuoto;
        partial void OnisVuotoChanging(global::System.Nullable<bool> value);
        partial void OnisVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idArticoloVuoto
        {
            get
            {
                return _idArticoloVuoto;
            }
            set
            {
                OnidArticoloVuotoChanging(value);
                ReportPropertyChanging("idArticoloVuoto");
                _idArticoloVuoto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticoloVuoto");
                OnidArticoloVuotoChanged();
            }
        }
        private global::System.Nullable<int> _idArticoloVuoto;
        partial void OnidArticoloVuotoChanging(global::System.Nullable<int> value);
        partial void OnidArticoloVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoVuoto
        {
            get
            {
                return _idTipoVuoto;
            }
            set
            {
                OnidTipoVuotoChanging(value);
                ReportPropertyChanging("idTipoVuoto");
                _idTipoVuoto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoVuoto");
                OnidTipoVuotoChanged();
            }
        }
        private global::System.Nullable<int> _idTipoVuoto;
        partial void OnidTipoVuotoChanging(global::System.Nullable<int> value);
        partial void OnidTipoVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> ImportoCauzioneCliente
        {
            get
            {
                return _ImportoCauzioneCliente;
            }
            set
            {
                OnImportoCauzioneClienteChanging(value);
                ReportPropertyChanging("ImportoCauzioneCliente");
                _ImportoCauzioneCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportoCauzioneCliente");
                OnImportoCauzioneClienteChanged();
            }
        }
        private global::System.Nullable<double> _ImportoCauzioneCliente;
        partial void OnImportoCauzioneClienteChanging(global::System.Nullable<double> value);
        partial void OnImportoCauzioneClienteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> ImportoCauzioneFornitore
        {
            get
            {
                return _ImportoCauzioneFornitore;
            }
            set
            {
                OnImportoCauzioneFornitoreChanging(value);
                ReportPropertyChanging("ImportoCauzioneFornitore");
                _ImportoCauzioneFornitore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportoCauzioneFornitore");
                OnImportoCauzioneFornitoreChanged();
            }
        }
        private global::System.Nullable<double> _ImportoCauzioneFornitore;
        partial void OnImportoCauzioneFornitoreChanging(global::System.Nullable<double> value);
        partial void OnImportoCauzioneFornitoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NoteVuoto
        {
            get
            {
                return _NoteVuoto;
            }
            set
            {
                OnNoteVuotoChanging(value);
                ReportPropertyChanging("NoteVuoto");
                _NoteVuoto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteVuoto");
                OnNoteVuotoChanged();
            }
        }
        private global::System.String _NoteVuoto;
        partial void OnNoteVuotoChanging(global::System.String value);
        partial void OnNoteVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CapacitaContenitore
        {
            get
            {
                return _CapacitaContenitore;
            }
            set
            {
                OnCapacitaContenitoreChanging(value);
                ReportPropertyChanging("CapacitaContenitore");
                _CapacitaContenitore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CapacitaContenitore");
                OnCapacitaContenitoreChanged();
            }
        }
        private global::System.Nullable<double> _CapacitaContenitore;
        partial void OnCapacitaContenitoreChanging(global::System.Nullable<double> value);
        partial void OnCapacitaContenitoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TipoUmAcq
        {
            get
            {
                return _TipoUmAcq;
            }
            set
            {
                OnTipoUmAcqChanging(value);
                ReportPropertyChanging("TipoUmAcq");
                _TipoUmAcq = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmAcq");
                OnTipoUmAcqChanged();
            }
        }
        private global::System.Nullable<int> _TipoUmAcq;
        partial void OnTipoUmAcqChanging(global::System.Nullable<int> value);
        partial void OnTipoUmAcqChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TipoUmVen
        {
            get
            {
                return _TipoUmVen;
            }
            set
            {
                OnTipoUmVenChanging(value);
                ReportPropertyChanging("TipoUmVen");
                _TipoUmVen = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmVen");
                OnTipoUmVenChanged();
            }
        }
        private global::System.Nullable<int> _TipoUmVen;
        partial void OnTipoUmVenChanging(global::System.Nullable<int> value);
        partial void OnTipoUmVenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TipoUmMag
        {
            get
            {
                return _TipoUmMag;
            }
            set
            {
                OnTipoUmMagChanging(value);
                ReportPropertyChanging("TipoUmMag");
                _TipoUmMag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmMag");
                OnTipoUmMagChanged();
            }
        }
        private global::System.Nullable<int> _TipoUmMag;
        partial void OnTipoUmMagChanging(global::System.Nullable<int> value);
        partial void OnTipoUmMagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> StampaCauzioneRiepilogoDDT
        {
            get
            {
                return _StampaCauzioneRiepilogoDDT;
            }
            set
            {
                OnStampaCauzioneRiepilogoDDTChanging(value);
                ReportPropertyChanging("StampaCauzioneRiepilogoDDT");
                _StampaCauzioneRiepilogoDDT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaCauzioneRiepilogoDDT");
                OnStampaCauzioneRiepilogoDDTChanged();
            }
        }
        private global::System.Nullable<bool> _StampaCauzioneRiepilogoDDT;
        partial void OnStampaCauzioneRiepilogoDDTChanging(global::System.Nullable<bool> value);
        partial void OnStampaCauzioneRiepilogoDDTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CoefficienteLitriVino
        {
            get
            {
                return _CoefficienteLitriVino;
            }
            set
            {
                OnCoefficienteLitriVinoChanging(value);
                ReportPropertyChanging("CoefficienteLitriVino");
                _CoefficienteLitriVino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoefficienteLitriVino");
                OnCoefficienteLitriVinoChanged();
            }
        }
        private global::System.Nullable<double> _CoefficienteLitriVino;
        partial void OnCoefficienteLitriVinoChanging(global::System.Nullable<double> value);
        partial void OnCoefficienteLitriVinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idConto
        {
            get
            {
                return _idConto;
            }
            set
            {
                OnidContoChanging(value);
                ReportPropertyChanging("idConto");
                _idConto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idConto");
                OnidContoChanged();
            }
        }
        private global::System.Nullable<int> _idConto;
        partial void OnidContoChanging(global::System.Nullable<int> value);
        partial void OnidContoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> iscontratto
        {
            get
            {
                return _iscontratto;
            }
            set
            {
                OniscontrattoChanging(value);
                ReportPropertyChanging("iscontratto");
                _iscontratto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("iscontratto");
                OniscontrattoChanged();
            }
        }
        private global::System.Nullable<bool> _iscontratto;
        partial void OniscontrattoChanging(global::System.Nullable<bool> value);
        partial void OniscontrattoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MesiContratto
        {
            get
            {
                return _MesiContratto;
            }
            set
            {
                OnMesiContrattoChanging(value);
                ReportPropertyChanging("MesiContratto");
                _MesiContratto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MesiContratto");
                OnMesiContrattoChanged();
            }
        }
        private global::System.Nullable<int> _MesiContratto;
        partial void OnMesiContrattoChanging(global::System.Nullable<int> value);
        partial void OnMesiContrattoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isAcconto
        {
            get
            {
                return _isAcconto;
            }
            set
            {
                OnisAccontoChanging(value);
                ReportPropertyChanging("isAcconto");
                _isAcconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isAcconto");
                OnisAccontoChanged();
            }
        }
        private global::System.Nullable<bool> _isAcconto;
        partial void OnisAccontoChanging(global::System.Nullable<bool> value);
        partial void OnisAccontoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ScontriniNonStampare
        {
            get
            {
                return _ScontriniNonStampare;
            }
            set
            {
                OnScontriniNonStampareChanging(value);
                ReportPropertyChanging("ScontriniNonStampare");
                _ScontriniNonStampare = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScontriniNonStampare");
                OnScontriniNonStampareChanged();
            }
        }
        private global::System.Nullable<bool> _ScontriniNonStampare;
        partial void OnScontriniNonStampareChanging(global::System.Nullable<bool> value);
        partial void OnScontriniNonStampareChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> hasDistinta
        {
            get
            {
                return _hasDistinta;
            }
            set
            {
                OnhasDistintaChanging(value);
                ReportPropertyChanging("hasDistinta");
                _hasDistinta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("hasDistinta");
                OnhasDistintaChanged();
            }
        }
        private global::System.Nullable<bool> _hasDistinta;
        partial void OnhasDistintaChanging(global::System.Nullable<bool> value);
        partial void OnhasDistintaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> VariantiAttive
        {
            get
            {
                return _VariantiAttive;
            }
            set
            {
                OnVariantiAttiveChanging(value);
                ReportPropertyChanging("VariantiAttive");
                _VariantiAttive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VariantiAttive");
                OnVariantiAttiveChanged();
            }
        }
        private global::System.Nullable<int> _VariantiAttive;
        partial void OnVariantiAttiveChanging(global::System.Nullable<int> value);
        partial void OnVariantiAttiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> ScortaMassima
        {
            get
            {
                return _ScortaMassima;
            }
            set
            {
                OnScortaMassimaChanging(value);
                ReportPropertyChanging("ScortaMassima");
                _ScortaMassima = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaMassima");
                OnScortaMassimaChanged();
            }
        }
        private global::System.Nullable<double> _ScortaMassima;
        partial void OnScortaMassimaChanging(global::System.Nullable<double> value);
        partial void OnScortaMassimaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdOrdineStampa
        {
            get
            {
                return _IdOrdineStampa;
            }
            set
            {
                OnIdOrdineStampaChanging(value);
                ReportPropertyChanging("IdOrdineStampa");
                _IdOrdineStampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdOrdineStampa");
                OnIdOrdineStampaChanged();
            }
        }
        private global::System.Nullable<int> _IdOrdineStampa;
        partial void OnIdOrdineStampaChanging(global::System.Nullable<int> value);
        partial void OnIdOrdineStampaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> UsaCodiceSeriale
        {
            get
            {
                return _UsaCodiceSeriale;
            }
            set
            {
                OnUsaCodiceSerialeChanging(value);
                ReportPropertyChanging("UsaCodiceSeriale");
                _UsaCodiceSeriale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsaCodiceSeriale");
                OnUsaCodiceSerialeChanged();
            }
        }
        private global::System.Nullable<bool> _UsaCodiceSeriale;
        partial void OnUsaCodiceSerialeChanging(global::System.Nullable<bool> value);
        partial void OnUsaCodiceSerialeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isOnline
        {
            get
            {
                return _isOnline;
            }
            set
            {
                OnisOnlineChanging(value);
                ReportPropertyChanging("isOnline");
                _isOnline = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOnline");
                OnisOnlineChanged();
            }
        }
        private global::System.Nullable<bool> _isOnline;
        partial void OnisOnlineChanging(global::System.Nullable<bool> value);
        partial void OnisOnlineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Ordinamento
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
        private global::System.Nullable<int> _Ordinamento;
        partial void OnOrdinamentoChanging(global::System.Nullable<int> value);
        partial void OnOrdinamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DescrizioneWeb
        {
            get
            {
                return _DescrizioneWeb;
            }
            set
            {
                OnDescrizioneWebChanging(value);
                ReportPropertyChanging("DescrizioneWeb");
                _DescrizioneWeb = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneWeb");
                OnDescrizioneWebChanged();
            }
        }
        private global::System.String _DescrizioneWeb;
        partial void OnDescrizioneWebChanging(global::System.String value);
        partial void OnDescrizioneWebChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PathPdf
        {
            get
            {
                return _PathPdf;
            }
            set
            {
                OnPathPdfChanging(value);
                ReportPropertyChanging("PathPdf");
                _PathPdf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PathPdf");
                OnPathPdfChanged();
            }
        }
        private global::System.String _PathPdf;
        partial void OnPathPdfChanging(global::System.String value);
        partial void OnPathPdfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Peso
        {
            get
            {
                return _Peso;
            }
            set
            {
                OnPesoChanging(value);
                ReportPropertyChanging("Peso");
                _Peso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peso");
                OnPesoChanged();
            }
        }
        private global::System.Nullable<double> _Peso;
        partial void OnPesoChanging(global::System.Nullable<double> value);
        partial void OnPesoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                _Volume = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        private global::System.Nullable<double> _Volume;
        partial void OnVolumeChanging(global::System.Nullable<double> value);
        partial void OnVolumeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isNovita
        {
            get
            {
                return _isNovita;
            }
            set
            {
                OnisNovitaChanging(value);
                ReportPropertyChanging("isNovita");
                _isNovita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isNovita");
                OnisNovitaChanged();
            }
        }
        private global::System.Nullable<bool> _isNovita;
        partial void OnisNovitaChanging(global::System.Nullable<bool> value);
        partial void OnisNovitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isOfferta
        {
            get
            {
                return _isOfferta;
            }
            set
            {
                OnisOffertaChanging(value);
                ReportPropertyChanging("isOfferta");
                _isOfferta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOfferta");
                OnisOffertaChanged();
            }
        }
        private global::System.Nullable<bool> _isOfferta;
        partial void OnisOffertaChanging(global::System.Nullable<bool> value);
        partial void OnisOffertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Immagine2
        {
            get
            {
                return _Immagine2;
            }
            set
            {
                OnImmagine2Changing(value);
                ReportPropertyChanging("Immagine2");
                _Immagine2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine2");
                OnImmagine2Changed();
            }
        }
        private global::System.String _Immagine2;
        partial void OnImmagine2Changing(global::System.String value);
        partial void OnImmagine2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Immagine3
        {
            get
            {
                return _Immagine3;
            }
            set
            {
                OnImmagine3Changing(value);
                ReportPropertyChanging("Immagine3");
                _Immagine3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine3");
                OnImmagine3Changed();
            }
        }
        private global::System.String _Immagine3;
        partial void OnImmagine3Changing(global::System.String value);
        partial void OnImmagine3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Immagine4
        {
            get
            {
                return _Immagine4;
            }
            set
            {
                OnImmagine4Changing(value);
                ReportPropertyChanging("Immagine4");
                _Immagine4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine4");
                OnImmagine4Changed();
            }
        }
        private global::System.String _Immagine4;
        partial void OnImmagine4Changing(global::System.String value);
        partial void OnImmagine4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Immagine5
        {
            get
            {
                return _Immagine5;
            }
            set
            {
                OnImmagine5Changing(value);
                ReportPropertyChanging("Immagine5");
                _Immagine5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine5");
                OnImmagine5Changed();
            }
        }
        private global::System.String _Immagine5;
        partial void OnImmagine5Changing(global::System.String value);
        partial void OnImmagine5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdCategoriaWeb
        {
            get
            {
                return _IdCategoriaWeb;
            }
            set
            {
                OnIdCategoriaWebChanging(value);
                ReportPropertyChanging("IdCategoriaWeb");
                _IdCategoriaWeb = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoriaWeb");
                OnIdCategoriaWebChanged();
            }
        }
        private global::System.Nullable<int> _IdCategoriaWeb;
        partial void OnIdCategoriaWebChanging(global::System.Nullable<int> value);
        partial void OnIdCategoriaWebChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdSottoCategoriaWeb
        {
            get
            {
                return _IdSottoCategoriaWeb;
            }
            set
            {
                OnIdSottoCategoriaWebChanging(value);
                ReportPropertyChanging("IdSottoCategoriaWeb");
                _IdSottoCategoriaWeb = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdSottoCategoriaWeb");
                OnIdSottoCategoriaWebChanged();
            }
        }
        private global::System.Nullable<int> _IdSottoCategoriaWeb;
        partial void OnIdSottoCategoriaWebChanging(global::System.Nullable<int> value);
        partial void OnIdSottoCategoriaWebChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isGestioneLotti
        {
            get
            {
                return _isGestioneLotti;
            }
            set
            {
                OnisGestioneLottiChanging(value);
                ReportPropertyChanging("isGestioneLotti");
                _isGestioneLotti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isGestioneLotti");
                OnisGestioneLottiChanged();
            }
        }
        private global::System.Nullable<bool> _isGestioneLotti;
        partial void OnisGestioneLottiChanging(global::System.Nullable<bool> value);
        partial void OnisGestioneLottiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TipoArticolo
        {
            get
            {
                return _TipoArticolo;
            }
            set
            {
                OnTipoArticoloChanging(value);
                ReportPropertyChanging("TipoArticolo");
                _TipoArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TipoArticolo");
                OnTipoArticoloChanged();
            }
        }
        private global::System.String _TipoArticolo;
        partial void OnTipoArticoloChanging(global::System.String value);
        partial void OnTipoArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomeFamiglia
        {
            get
            {
                return _NomeFamiglia;
            }
            set
            {
                OnNomeFamigliaChanging(value);
                ReportPropertyChanging("NomeFamiglia");
                _NomeFamiglia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeFamiglia");
                OnNomeFamigliaChanged();
            }
        }
        private global::System.String _NomeFamiglia;
        partial void OnNomeFamigliaChanging(global::System.String value);
        partial void OnNomeFamigliaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomeSottoFamiglia
        {
            get
            {
                return _NomeSottoFamiglia;
            }
            set
            {
                OnNomeSottoFamigliaChanging(value);
                ReportPropertyChanging("NomeSottoFamiglia");
                _NomeSottoFamiglia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeSottoFamiglia");
                OnNomeSottoFamigliaChanged();
            }
        }
        private global::System.String _NomeSottoFamiglia;
        partial void OnNomeSottoFamigliaChanging(global::System.String value);
        partial void OnNomeSottoFamigliaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomeCategoria
        {
            get
            {
                return _NomeCategoria;
            }
            set
            {
                OnNomeCategoriaChanging(value);
                ReportPropertyChanging("NomeCategoria");
                _NomeCategoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeCategoria");
                OnNomeCategoriaChanged();
            }
        }
        private global::System.String _NomeCategoria;
        partial void OnNomeCategoriaChanging(global::System.String value);
        partial void OnNomeCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomeSottoCategoria
        {
            get
            {
                return _NomeSottoCategoria;
            }
            set
            {
                OnNomeSottoCategoriaChanging(value);
                ReportPropertyChanging("NomeSottoCategoria");
                _NomeSottoCategoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeSottoCategoria");
                OnNomeSottoCategoriaChanged();
            }
        }
        private global::System.String _NomeSottoCategoria;
        partial void OnNomeSottoCategoriaChanging(global::System.String value);
        partial void OnNomeSottoCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DescrizioneCassa
        {
            get
            {
                return _DescrizioneCassa;
            }
            set
            {
                OnDescrizioneCassaChanging(value);
                ReportPropertyChanging("DescrizioneCassa");
                _DescrizioneCassa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneCassa");
                OnDescrizioneCassaChanged();
            }
        }
        private global::System.String _DescrizioneCassa;
        partial void OnDescrizioneCassaChanging(global::System.String value);
        partial void OnDescrizioneCassaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Giacenza
        {
            get
            {
                return _Giacenza;
            }
            set
            {
                OnGiacenzaChanging(value);
                ReportPropertyChanging("Giacenza");
                _Giacenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Giacenza");
                OnGiacenzaChanged();
            }
        }
        private global::System.Nullable<double> _Giacenza;
        partial void OnGiacenzaChanging(global::System.Nullable<double> value);
        partial void OnGiacenzaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Disponibile
        {
            get
            {
                return _Disponibile;
            }
            set
            {
                OnDisponibileChanging(value);
                ReportPropertyChanging("Disponibile");
                _Disponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disponibile");
                OnDisponibileChanged();
            }
        }
        private global::System.Nullable<double> _Disponibile;
        partial void OnDisponibileChanging(global::System.Nullable<double> value);
        partial void OnDisponibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> PrezzoVenditaPredefinito
        {
            get
            {
                return _PrezzoVenditaPredefinito;
            }
            set
            {
                OnPrezzoVenditaPredefinitoChanging(value);
                ReportPropertyChanging("PrezzoVenditaPredefinito");
                _PrezzoVenditaPredefinito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoVenditaPredefinito");
                OnPrezzoVenditaPredefinitoChanged();
            }
        }
        private global::System.Nullable<double> _PrezzoVenditaPredefinito;
        partial void OnPrezzoVenditaPredefinitoChanging(global::System.Nullable<double> value);
        partial void OnPrezzoVenditaPredefinitoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> PrezzoAcquistoPredefinito
        {
            get
            {
                return _PrezzoAcquistoPredefinito;
            }
            set
            {
                OnPrezzoAcquistoPredefinitoChanging(value);
                ReportPropertyChanging("PrezzoAcquistoPredefinito");
                _PrezzoAcquistoPredefinito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoAcquistoPredefinito");
                OnPrezzoAcquistoPredefinitoChanged();
            }
        }
        private global::System.Nullable<double> _PrezzoAcquistoPredefinito;
        partial void OnPrezzoAcquistoPredefinitoChanging(global::System.Nullable<double> value);
        partial void OnPrezzoAcquistoPredefinitoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode1
        {
            get
            {
                return _HTMLCode1;
            }
            set
            {
                OnHTMLCode1Changing(value);
                ReportPropertyChanging("HTMLCode1");
                _HTMLCode1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode1");
                OnHTMLCode1Changed();
            }
        }
        private global::System.String _HTMLCode1;
        partial void OnHTMLCode1Changing(global::System.String value);
        partial void OnHTMLCode1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode2
        {
            get
            {
                return _HTMLCode2;
            }
            set
            {
                OnHTMLCode2Changing(value);
                ReportPropertyChanging("HTMLCode2");
                _HTMLCode2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode2");
                OnHTMLCode2Changed();
            }
        }
        private global::System.String _HTMLCode2;
        partial void OnHTMLCode2Changing(global::System.String value);
        partial void OnHTMLCode2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode3
        {
            get
            {
                return _HTMLCode3;
            }
            set
            {
                OnHTMLCode3Changing(value);
                ReportPropertyChanging("HTMLCode3");
                _HTMLCode3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode3");
                OnHTMLCode3Changed();
            }
        }
        private global::System.String _HTMLCode3;
        partial void OnHTMLCode3Changing(global::System.String value);
        partial void OnHTMLCode3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode4
        {
            get
            {
                return _HTMLCode4;
            }
            set
            {
                OnHTMLCode4Changing(value);
                ReportPropertyChanging("HTMLCode4");
                _HTMLCode4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode4");
                OnHTMLCode4Changed();
            }
        }
        private global::System.String _HTMLCode4;
        partial void OnHTMLCode4Changing(global::System.String value);
        partial void OnHTMLCode4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode5
        {
            get
            {
                return _HTMLCode5;
            }
            set
            {
                OnHTMLCode5Changing(value);
                ReportPropertyChanging("HTMLCode5");
                _HTMLCode5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode5");
                OnHTMLCode5Changed();
            }
        }
        private global::System.String _HTMLCode5;
        partial void OnHTMLCode5Changing(global::System.String value);
        partial void OnHTMLCode5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode6
        {
            get
            {
                return _HTMLCode6;
            }
            set
            {
                OnHTMLCode6Changing(value);
                ReportPropertyChanging("HTMLCode6");
                _HTMLCode6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode6");
                OnHTMLCode6Changed();
            }
        }
        private global::System.String _HTMLCode6;
        partial void OnHTMLCode6Changing(global::System.String value);
        partial void OnHTMLCode6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode7
        {
            get
            {
                return _HTMLCode7;
            }
            set
            {
                OnHTMLCode7Changing(value);
                ReportPropertyChanging("HTMLCode7");
                _HTMLCode7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode7");
                OnHTMLCode7Changed();
            }
        }
        private global::System.String _HTMLCode7;
        partial void OnHTMLCode7Changing(global::System.String value);
        partial void OnHTMLCode7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode8
        {
            get
            {
                return _HTMLCode8;
            }
            set
            {
                OnHTMLCode8Changing(value);
                ReportPropertyChanging("HTMLCode8");
                _HTMLCode8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode8");
                OnHTMLCode8Changed();
            }
        }
        private global::System.String _HTMLCode8;
        partial void OnHTMLCode8Changing(global::System.String value);
        partial void OnHTMLCode8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode9
        {
            get
            {
                return _HTMLCode9;
            }
            set
            {
                OnHTMLCode9Changing(value);
                ReportPropertyChanging("HTMLCode9");
                _HTMLCode9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode9");
                OnHTMLCode9Changed();
            }
        }
        private global::System.String _HTMLCode9;
        partial void OnHTMLCode9Changing(global::System.String value);
        partial void OnHTMLCode9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode10
        {
            get
            {
                return _HTMLCode10;
            }
            set
            {
                OnHTMLCode10Changing(value);
                ReportPropertyChanging("HTMLCode10");
                _HTMLCode10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode10");
                OnHTMLCode10Changed();
            }
        }
        private global::System.String _HTMLCode10;
        partial void OnHTMLCode10Changing(global::System.String value);
        partial void OnHTMLCode10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode11
        {
            get
            {
                return _HTMLCode11;
            }
            set
            {
                OnHTMLCode11Changing(value);
                ReportPropertyChanging("HTMLCode11");
                _HTMLCode11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode11");
                OnHTMLCode11Changed();
            }
        }
        private global::System.String _HTMLCode11;
        partial void OnHTMLCode11Changing(global::System.String value);
        partial void OnHTMLCode11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode12
        {
            get
            {
                return _HTMLCode12;
            }
            set
            {
                OnHTMLCode12Changing(value);
                ReportPropertyChanging("HTMLCode12");
                _HTMLCode12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode12");
                OnHTMLCode12Changed();
            }
        }
        private global::System.String _HTMLCode12;
        partial void OnHTMLCode12Changing(global::System.String value);
        partial void OnHTMLCode12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode13
        {
            get
            {
                return _HTMLCode13;
            }
            set
            {
                OnHTMLCode13Changing(value);
                ReportPropertyChanging("HTMLCode13");
                _HTMLCode13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode13");
                OnHTMLCode13Changed();
            }
        }
        private global::System.String _HTMLCode13;
        partial void OnHTMLCode13Changing(global::System.String value);
        partial void OnHTMLCode13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode14
        {
            get
            {
                return _HTMLCode14;
            }
            set
            {
                OnHTMLCode14Changing(value);
                ReportPropertyChanging("HTMLCode14");
                _HTMLCode14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode14");
                OnHTMLCode14Changed();
            }
        }
        private global::System.String _HTMLCode14;
        partial void OnHTMLCode14Changing(global::System.String value);
        partial void OnHTMLCode14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode15
        {
            get
            {
                return _HTMLCode15;
            }
            set
            {
                OnHTMLCode15Changing(value);
                ReportPropertyChanging("HTMLCode15");
                _HTMLCode15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode15");
                OnHTMLCode15Changed();
            }
        }
        private global::System.String _HTMLCode15;
        partial void OnHTMLCode15Changing(global::System.String value);
        partial void OnHTMLCode15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode16
        {
            get
            {
                return _HTMLCode16;
            }
            set
            {
                OnHTMLCode16Changing(value);
                ReportPropertyChanging("HTMLCode16");
                _HTMLCode16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode16");
                OnHTMLCode16Changed();
            }
        }
        private global::System.String _HTMLCode16;
        partial void OnHTMLCode16Changing(global::System.String value);
        partial void OnHTMLCode16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode17
        {
            get
            {
                return _HTMLCode17;
            }
            set
            {
                OnHTMLCode17Changing(value);
                ReportPropertyChanging("HTMLCode17");
                _HTMLCode17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode17");
                OnHTMLCode17Changed();
            }
        }
        private global::System.String _HTMLCode17;
        partial void OnHTMLCode17Changing(global::System.String value);
        partial void OnHTMLCode17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode18
        {
            get
            {
                return _HTMLCode18;
            }
            set
            {
                OnHTMLCode18Changing(value);
                ReportPropertyChanging("HTMLCode18");
                _HTMLCode18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode18");
                OnHTMLCode18Changed();
            }
        }
        private global::System.String _HTMLCode18;
        partial void OnHTMLCode18Changing(global::System.String value);
        partial void OnHTMLCode18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode19
        {
            get
            {
                return _HTMLCode19;
            }
            set
            {
                OnHTMLCode19Changing(value);
                ReportPropertyChanging("HTMLCode19");
                _HTMLCode19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode19");
                OnHTMLCode19Changed();
            }
        }
        private global::System.String _HTMLCode19;
        partial void OnHTMLCode19Changing(global::System.String value);
        partial void OnHTMLCode19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HTMLCode20
        {
            get
            {
                return _HTMLCode20;
            }
            set
            {
                OnHTMLCode20Changing(value);
                ReportPropertyChanging("HTMLCode20");
                _HTMLCode20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode20");
                OnHTMLCode20Changed();
            }
        }
        private global::System.String _HTMLCode20;
        partial void OnHTMLCode20Changing(global::System.String value);
        partial void OnHTMLCode20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ColoreSfondo
        {
            get
            {
                return _ColoreSfondo;
            }
            set
            {
                OnColoreSfondoChanging(value);
                ReportPropertyChanging("ColoreSfondo");
                _ColoreSfondo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreSfondo");
                OnColoreSfondoChanged();
            }
        }
        private global::System.Nullable<int> _ColoreSfondo;
        partial void OnColoreSfondoChanging(global::System.Nullable<int> value);
        partial void OnColoreSfondoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ColoreTesto
        {
            get
            {
                return _ColoreTesto;
            }
            set
            {
                OnColoreTestoChanging(value);
                ReportPropertyChanging("ColoreTesto");
                _ColoreTesto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreTesto");
                OnColoreTestoChanged();
            }
        }
        private global::System.Nullable<int> _ColoreTesto;
        partial void OnColoreTestoChanging(global::System.Nullable<int> value);
        partial void OnColoreTestoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Stagione_Anno
        {
            get
            {
                return _Stagione_Anno;
            }
            set
            {
                OnStagione_AnnoChanging(value);
                ReportPropertyChanging("Stagione_Anno");
                _Stagione_Anno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stagione_Anno");
                OnStagione_AnnoChanged();
            }
        }
        private global::System.String _Stagione_Anno;
        partial void OnStagione_AnnoChanging(global::System.String value);
        partial void OnStagione_AnnoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Stagione_Periodicita
        {
            get
            {
                return _Stagione_Periodicita;
            }
            set
            {
                OnStagione_PeriodicitaChanging(value);
                ReportPropertyChanging("Stagione_Periodicita");
                _Stagione_Periodicita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stagione_Periodicita");
                OnStagione_PeriodicitaChanged();
            }
        }
        private global::System.String _Stagione_Periodicita;
        partial void OnStagione_PeriodicitaChanging(global::System.String value);
        partial void OnStagione_PeriodicitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Web_SempreDisponibile
        {
            get
            {
                return _Web_SempreDisponibile;
            }
            set
            {
                OnWeb_SempreDisponibileChanging(value);
                ReportPropertyChanging("Web_SempreDisponibile");
                _Web_SempreDisponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Web_SempreDisponibile");
                OnWeb_SempreDisponibileChanged();
            }
        }
        private global::System.Nullable<bool> _Web_SempreDisponibile;
        partial void OnWeb_SempreDisponibileChanging(global::System.Nullable<bool> value);
        partial void OnWeb_SempreDisponibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idArticoloRAEE
        {
            get
            {
                return _idArticoloRAEE;
            }
            set
            {
                OnidArticoloRAEEChanging(value);
                ReportPropertyChanging("idArticoloRAEE");
                _idArticoloRAEE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticoloRAEE");
                OnidArticoloRAEEChanged();
            }
        }
        private global::System.Nullable<int> _idArticoloRAEE;
        partial void OnidArticoloRAEEChanging(global::System.Nullable<int> value);
        partial void OnidArticoloRAEEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CodiceBilancia
        {
            get
            {
                return _CodiceBilancia;
            }
            set
            {
                OnCodiceBilanciaChanging(value);
                ReportPropertyChanging("CodiceBilancia");
                _CodiceBilancia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiceBilancia");
                OnCodiceBilanciaChanged();
            }
        }
        private global::System.Nullable<bool> _CodiceBilancia;
        partial void OnCodiceBilanciaChanging(global::System.Nullable<bool> value);
        partial void OnCodiceBilanciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodicePluBilancia
        {
            get
            {
                return _CodicePluBilancia;
            }
            set
            {
                OnCodicePluBilanciaChanging(value);
                ReportPropertyChanging("CodicePluBilancia");
                _CodicePluBilancia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodicePluBilancia");
                OnCodicePluBilanciaChanged();
            }
        }
        private global::System.String _CodicePluBilancia;
        partial void OnCodicePluBilanciaChanging(global::System.String value);
        partial void OnCodicePluBilanciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            set
            {
                OnAliquotaIvaChanging(value);
                ReportPropertyChanging("AliquotaIva");
                _AliquotaIva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
                OnAliquotaIvaChanged();
            }
        }
        private global::System.Nullable<double> _AliquotaIva;
        partial void OnAliquotaIvaChanging(global::System.Nullable<double> value);
        partial void OnAliquotaIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> NumeroEtichette
        {
            get
            {
                return _NumeroEtichette;
            }
            set
            {
                OnNumeroEtichetteChanging(value);
                ReportPropertyChanging("NumeroEtichette");
                _NumeroEtichette = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroEtichette");
                OnNumeroEtichetteChanged();
            }
        }
        private global::System.Nullable<int> _NumeroEtichette;
        partial void OnNumeroEtichetteChanging(global::System.Nullable<int> value);
        partial void OnNumeroEtichetteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FormatoEtichetta
        {
            get
            {
                return _FormatoEtichetta;
            }
            set
            {
                OnFormatoEtichettaChanging(value);
                ReportPropertyChanging("FormatoEtichetta");
                _FormatoEtichetta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FormatoEtichetta");
                OnFormatoEtichettaChanged();
            }
        }
        private global::System.String _FormatoEtichetta;
        partial void OnFormatoEtichettaChanging(global::System.String value);
        partial void OnFormatoEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomeEtichetta
        {
            get
            {
                return _NomeEtichetta;
            }
            set
            {
                OnNomeEtichettaChanging(value);
                ReportPropertyChanging("NomeEtichetta");
                _NomeEtichetta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeEtichetta");
                OnNomeEtichettaChanged();
            }
        }
        private global::System.String _NomeEtichetta;
        partial void OnNomeEtichettaChanging(global::System.String value);
        partial void OnNomeEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> StampaAutomaticaEtichetta
        {
            get
            {
                return _StampaAutomaticaEtichetta;
            }
            set
            {
                OnStampaAutomaticaEtichettaChanging(value);
                ReportPropertyChanging("StampaAutomaticaEtichetta");
                _StampaAutomaticaEtichetta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaAutomaticaEtichetta");
                OnStampaAutomaticaEtichettaChanged();
            }
        }
        private global::System.Nullable<bool> _StampaAutomaticaEtichetta;
        partial void OnStampaAutomaticaEtichettaChanging(global::System.Nullable<bool> value);
        partial void OnStampaAutomaticaEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TipoPrezzoVendita
        {
            get
            {
                return _TipoPrezzoVendita;
            }
            set
            {
                OnTipoPrezzoVenditaChanging(value);
                ReportPropertyChanging("TipoPrezzoVendita");
                _TipoPrezzoVendita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TipoPrezzoVendita");
                OnTipoPrezzoVenditaChanged();
            }
        }
        private global::System.String _TipoPrezzoVendita;
        partial void OnTipoPrezzoVenditaChanging(global::System.String value);
        partial void OnTipoPrezzoVenditaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idMaterialeProduzione
        {
            get
            {
                return _idMaterialeProduzione;
            }
            set
            {
                OnidMaterialeProduzioneChanging(value);
                ReportPropertyChanging("idMaterialeProduzione");
                _idMaterialeProduzione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaterialeProduzione");
                OnidMaterialeProduzioneChanged();
            }
        }
        private global::System.Nullable<int> _idMaterialeProduzione;
        partial void OnidMaterialeProduzioneChanging(global::System.Nullable<int> value);
        partial void OnidMaterialeProduzioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idManifattura
        {
            get
            {
                return _idManifattura;
            }
            set
            {
                OnidManifatturaChanging(value);
                ReportPropertyChanging("idManifattura");
                _idManifattura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idManifattura");
                OnidManifatturaChanged();
            }
        }
        private global::System.Nullable<int> _idManifattura;
        partial void OnidManifatturaChanging(global::System.Nullable<int> value);
        partial void OnidManifatturaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> PesoMaterialeProduzione
        {
            get
            {
                return _PesoMaterialeProduzione;
            }
            set
            {
                OnPesoMaterialeProduzioneChanging(value);
                ReportPropertyChanging("PesoMaterialeProduzione");
                _PesoMaterialeProduzione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PesoMaterialeProduzione");
                OnPesoMaterialeProduzioneChanged();
            }
        }
        private global::System.Nullable<double> _PesoMaterialeProduzione;
        partial void OnPesoMaterialeProduzioneChanging(global::System.Nullable<double> value);
        partial void OnPesoMaterialeProduzioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CostoMaterialeProduzioneAPeso
        {
            get
            {
                return _CostoMaterialeProduzioneAPeso;
            }
            set
            {
                OnCostoMaterialeProduzioneAPesoChanging(value);
                ReportPropertyChanging("CostoMaterialeProduzioneAPeso");
                _CostoMaterialeProduzioneAPeso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoMaterialeProduzioneAPeso");
                OnCostoMaterialeProduzioneAPesoChanged();
            }
        }
        private global::System.Nullable<double> _CostoMaterialeProduzioneAPeso;
        partial void OnCostoMaterialeProduzioneAPesoChanging(global::System.Nullable<double> value);
        partial void OnCostoMaterialeProduzioneAPesoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CostoConfezionamento
        {
            get
            {
                return _CostoConfezionamento;
            }
            set
            {
                OnCostoConfezionamentoChanging(value);
                ReportPropertyChanging("CostoConfezionamento");
                _CostoConfezionamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoConfezionamento");
                OnCostoConfezionamentoChanged();
            }
        }
        private global::System.Nullable<double> _CostoConfezionamento;
        partial void OnCostoConfezionamentoChanging(global::System.Nullable<double> value);
        partial void OnCostoConfezionamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CostoManifatturaAPeso
        {
            get
            {
                return _CostoManifatturaAPeso;
            }
            set
            {
                OnCostoManifatturaAPesoChanging(value);
                ReportPropertyChanging("CostoManifatturaAPeso");
                _CostoManifatturaAPeso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoManifatturaAPeso");
                OnCostoManifatturaAPesoChanged();
            }
        }
        private global::System.Nullable<double> _CostoManifatturaAPeso;
        partial void OnCostoManifatturaAPesoChanging(global::System.Nullable<double> value);
        partial void OnCostoManifatturaAPesoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CostoUnitarioManifattura
        {
            get
            {
                return _CostoUnitarioManifattura;
            }
            set
            {
                OnCostoUnitarioManifatturaChanging(value);
                ReportPropertyChanging("CostoUnitarioManifattura");
                _CostoUnitarioManifattura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoUnitarioManifattura");
                OnCostoUnitarioManifatturaChanged();
            }
        }
        private global::System.Nullable<double> _CostoUnitarioManifattura;
        partial void OnCostoUnitarioManifatturaChanging(global::System.Nullable<double> value);
        partial void OnCostoUnitarioManifatturaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> BloccaConGiacenzaAZero
        {
            get
            {
                return _BloccaConGiacenzaAZero;
            }
            set
            {
                OnBloccaConGiacenzaAZeroChanging(value);
                ReportPropertyChanging("BloccaConGiacenzaAZero");
                _BloccaConGiacenzaAZero = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BloccaConGiacenzaAZero");
                OnBloccaConGiacenzaAZeroChanged();
            }
        }
        private global::System.Nullable<bool> _BloccaConGiacenzaAZero;
        partial void OnBloccaConGiacenzaAZeroChanging(global::System.Nullable<bool> value);
        partial void OnBloccaConGiacenzaAZeroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> RicaricoGestioneMetallo
        {
            get
            {
                return _RicaricoGestioneMetallo;
            }
            set
            {
                OnRicaricoGestioneMetalloChanging(value);
                ReportPropertyChanging("RicaricoGestioneMetallo");
                _RicaricoGestioneMetallo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RicaricoGestioneMetallo");
                OnRicaricoGestioneMetalloChanged();
            }
        }
        private global::System.Nullable<double> _RicaricoGestioneMetallo;
        partial void OnRicaricoGestioneMetalloChanging(global::System.Nullable<double> value);
        partial void OnRicaricoGestioneMetalloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CostoMaterialeProduzioneAPesoPrecedente
        {
            get
            {
                return _CostoMaterialeProduzioneAPesoPrecedente;
            }
            set
            {
                OnCostoMaterialeProduzioneAPesoPrecedenteChanging(value);
                ReportPropertyChanging("CostoMaterialeProduzioneAPesoPrecedente");
                _CostoMaterialeProduzioneAPesoPrecedente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoMaterialeProduzioneAPesoPrecedente");
                OnCostoMaterialeProduzioneAPesoPrecedenteChanged();
            }
        }
        private global::System.Nullable<double> _CostoMaterialeProduzioneAPesoPrecedente;
        partial void OnCostoMaterialeProduzioneAPesoPrecedenteChanging(global::System.Nullable<double> value);
        partial void OnCostoMaterialeProduzioneAPesoPrecedenteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> ImponibileAcquistoNettoScontiAPesoPrecedente
        {
            get
            {
                return _ImponibileAcquistoNettoScontiAPesoPrecedente;
            }
            set
            {
                OnImponibileAcquistoNettoScontiAPesoPrecedenteChanging(value);
                ReportPropertyChanging("ImponibileAcquistoNettoScontiAPesoPrecedente");
                _ImponibileAcquistoNettoScontiAPesoPrecedente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImponibileAcquistoNettoScontiAPesoPrecedente");
                OnImponibileAcquistoNettoScontiAPesoPrecedenteChanged();
            }
        }
        private global::System.Nullable<double> _ImponibileAcquistoNettoScontiAPesoPrecedente;
        partial void OnImponibileAcquistoNettoScontiAPesoPrecedenteChanging(global::System.Nullable<double> value);
        partial void OnImponibileAcquistoNettoScontiAPesoPrecedenteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> EscludiDaFidelity
        {
            get
            {
                return _EscludiDaFidelity;
            }
            set
            {
                OnEscludiDaFidelityChanging(value);
                ReportPropertyChanging("EscludiDaFidelity");
                _EscludiDaFidelity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EscludiDaFidelity");
                OnEscludiDaFidelityChanged();
            }
        }
        private global::System.Nullable<bool> _EscludiDaFidelity;
        partial void OnEscludiDaFidelityChanging(global::System.Nullable<bool> value);
        partial void OnEscludiDaFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> RicaricoMinimo
        {
            get
            {
                return _RicaricoMinimo;
            }
            set
            {
                OnRicaricoMinimoChanging(value);
                ReportPropertyChanging("RicaricoMinimo");
                _RicaricoMinimo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RicaricoMinimo");
                OnRicaricoMinimoChanged();
            }
        }
        private global::System.Nullable<double> _RicaricoMinimo;
        partial void OnRicaricoMinimoChanging(global::System.Nullable<double> value);
        partial void OnRicaricoMinimoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SES_StatoEtichetta
        {
            get
            {
                return _SES_StatoEtichetta;
            }
            set
            {
                OnSES_StatoEtichettaChanging(value);
                ReportPropertyChanging("SES_StatoEtichetta");
                _SES_StatoEtichetta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_StatoEtichetta");
                OnSES_StatoEtichettaChanged();
            }
        }
        private global::System.String _SES_StatoEtichetta;
        partial void OnSES_StatoEtichettaChanging(global::System.String value);
        partial void OnSES_StatoEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SES_AttivaFlagPromo
        {
            get
            {
                return _SES_AttivaFlagPromo;
            }
            set
            {
                OnSES_AttivaFlagPromoChanging(value);
                ReportPropertyChanging("SES_AttivaFlagPromo");
                _SES_AttivaFlagPromo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaFlagPromo");
                OnSES_AttivaFlagPromoChanged();
            }
        }
        private global::System.Nullable<int> _SES_AttivaFlagPromo;
        partial void OnSES_AttivaFlagPromoChanging(global::System.Nullable<int> value);
        partial void OnSES_AttivaFlagPromoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> SES_AttivaFlagFidelity
        {
            get
            {
                return _SES_AttivaFlagFidelity;
            }
            set
            {
                OnSES_AttivaFlagFidelityChanging(value);
                ReportPropertyChanging("SES_AttivaFlagFidelity");
                _SES_AttivaFlagFidelity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaFlagFidelity");
                OnSES_AttivaFlagFidelityChanged();
            }
        }
        private global::System.Nullable<bool> _SES_AttivaFlagFidelity;
        partial void OnSES_AttivaFlagFidelityChanging(global::System.Nullable<bool> value);
        partial void OnSES_AttivaFlagFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SES_isPrezzoFidelity
        {
            get
            {
                return _SES_isPrezzoFidelity;
            }
            set
            {
                OnSES_isPrezzoFidelityChanging(value);
                ReportPropertyChanging("SES_isPrezzoFidelity");
                _SES_isPrezzoFidelity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_isPrezzoFidelity");
                OnSES_isPrezzoFidelityChanged();
            }
        }
        private global::System.Nullable<int> _SES_isPrezzoFidelity;
        partial void OnSES_isPrezzoFidelityChanging(global::System.Nullable<int> value);
        partial void OnSES_isPrezzoFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SES_NumeroPuntiFidelity
        {
            get
            {
                return _SES_NumeroPuntiFidelity;
            }
            set
            {
                OnSES_NumeroPuntiFidelityChanging(value);
                ReportPropertyChanging("SES_NumeroPuntiFidelity");
                _SES_NumeroPuntiFidelity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_NumeroPuntiFidelity");
                OnSES_NumeroPuntiFidelityChanged();
            }
        }
        private global::System.String _SES_NumeroPuntiFidelity;
        partial void OnSES_NumeroPuntiFidelityChanging(global::System.String value);
        partial void OnSES_NumeroPuntiFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> SES_PrezzoBase
        {
            get
            {
                return _SES_PrezzoBase;
            }
            set
            {
                OnSES_PrezzoBaseChanging(value);
                ReportPropertyChanging("SES_PrezzoBase");
                _SES_PrezzoBase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_PrezzoBase");
                OnSES_PrezzoBaseChanged();
            }
        }
        private global::System.Nullable<double> _SES_PrezzoBase;
        partial void OnSES_PrezzoBaseChanging(global::System.Nullable<double> value);
        partial void OnSES_PrezzoBaseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SES_FlagTipoOfferta
        {
            get
            {
                return _SES_FlagTipoOfferta;
            }
            set
            {
                OnSES_FlagTipoOffertaChanging(value);
                ReportPropertyChanging("SES_FlagTipoOfferta");
                _SES_FlagTipoOfferta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_FlagTipoOfferta");
                OnSES_FlagTipoOffertaChanged();
            }
        }
        private global::System.String _SES_FlagTipoOfferta;
        partial void OnSES_FlagTipoOffertaChanging(global::System.String value);
        partial void OnSES_FlagTipoOffertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SES_FlagSegnalazioneDifferenziata
        {
            get
            {
                return _SES_FlagSegnalazioneDifferenziata;
            }
            set
            {
                OnSES_FlagSegnalazioneDifferenziataChanging(value);
                ReportPropertyChanging("SES_FlagSegnalazioneDifferenziata");
                _SES_FlagSegnalazioneDifferenziata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_FlagSegnalazioneDifferenziata");
                OnSES_FlagSegnalazioneDifferenziataChanged();
            }
        }
        private global::System.String _SES_FlagSegnalazioneDifferenziata;
        partial void OnSES_FlagSegnalazioneDifferenziataChanging(global::System.String value);
        partial void OnSES_FlagSegnalazioneDifferenziataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SES_DataFinePromo
        {
            get
            {
                return _SES_DataFinePromo;
            }
            set
            {
                OnSES_DataFinePromoChanging(value);
                ReportPropertyChanging("SES_DataFinePromo");
                _SES_DataFinePromo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_DataFinePromo");
                OnSES_DataFinePromoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _SES_DataFinePromo;
        partial void OnSES_DataFinePromoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSES_DataFinePromoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SES_StringaXperY
        {
            get
            {
                return _SES_StringaXperY;
            }
            set
            {
                OnSES_StringaXperYChanging(value);
                ReportPropertyChanging("SES_StringaXperY");
                _SES_StringaXperY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_StringaXperY");
                OnSES_StringaXperYChanged();
            }
        }
        private global::System.String _SES_StringaXperY;
        partial void OnSES_StringaXperYChanging(global::System.String value);
        partial void OnSES_StringaXperYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> SES_PrezzoUnita
        {
            get
            {
                return _SES_PrezzoUnita;
            }
            set
            {
                OnSES_PrezzoUnitaChanging(value);
                ReportPropertyChanging("SES_PrezzoUnita");
                _SES_PrezzoUnita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_PrezzoUnita");
                OnSES_PrezzoUnitaChanged();
            }
        }
        private global::System.Nullable<double> _SES_PrezzoUnita;
        partial void OnSES_PrezzoUnitaChanging(global::System.Nullable<double> value);
        partial void OnSES_PrezzoUnitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SES_TipologiaOfferta
        {
            get
            {
                return _SES_TipologiaOfferta;
            }
            set
            {
                OnSES_TipologiaOffertaChanging(value);
                ReportPropertyChanging("SES_TipologiaOfferta");
                _SES_TipologiaOfferta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_TipologiaOfferta");
                OnSES_TipologiaOffertaChanged();
            }
        }
        private global::System.String _SES_TipologiaOfferta;
        partial void OnSES_TipologiaOffertaChanging(global::System.String value);
        partial void OnSES_TipologiaOffertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> SES_AttivaSES
        {
            get
            {
                return _SES_AttivaSES;
            }
            set
            {
                OnSES_AttivaSESChanging(value);
                ReportPropertyChanging("SES_AttivaSES");
                _SES_AttivaSES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaSES");
                OnSES_AttivaSESChanged();
            }
        }
        private global::System.Nullable<bool> _SES_AttivaSES;
        partial void OnSES_AttivaSESChanging(global::System.Nullable<bool> value);
        partial void OnSES_AttivaSESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SES_SegnalazioneDifferenziata
        {
            get
            {
                return _SES_SegnalazioneDifferenziata;
            }
            set
            {
                OnSES_SegnalazioneDifferenziataChanging(value);
                ReportPropertyChanging("SES_SegnalazioneDifferenziata");
                _SES_SegnalazioneDifferenziata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_SegnalazioneDifferenziata");
                OnSES_SegnalazioneDifferenziataChanged();
            }
        }
        private global::System.String _SES_SegnalazioneDifferenziata;
        partial void OnSES_SegnalazioneDifferenziataChanging(global::System.String value);
        partial void OnSES_SegnalazioneDifferenziataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        private global::System.Nullable<int> _DescriptionID;
        partial void OnDescriptionIDChanging(global::System.Nullable<int> value);
        partial void OnDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ShortDescriptionID
        {
            get
            {
                return _ShortDescriptionID;
            }
            set
            {
                OnShortDescriptionIDChanging(value);
                ReportPropertyChanging("ShortDescriptionID");
                _ShortDescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShortDescriptionID");
                OnShortDescriptionIDChanged();
            }
        }
        private global::System.Nullable<int> _ShortDescriptionID;
        partial void OnShortDescriptionIDChanging(global::System.Nullable<int> value);
        partial void OnShortDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WebDescriptionID
        {
            get
            {
                return _WebDescriptionID;
            }
            set
            {
                OnWebDescriptionIDChanging(value);
                ReportPropertyChanging("WebDescriptionID");
                _WebDescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebDescriptionID");
                OnWebDescriptionIDChanged();
            }
        }
        private global::System.Nullable<int> _WebDescriptionID;
        partial void OnWebDescriptionIDChanging(global::System.Nullable<int> value);
        partial void OnWebDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WebLongDescriptionID
        {
            get
            {
                return _WebLongDescriptionID;
            }
            set
            {
                OnWebLongDescriptionIDChanging(value);
                ReportPropertyChanging("WebLongDescriptionID");
                _WebLongDescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebLongDescriptionID");
                OnWebLongDescriptionIDChanged();
            }
        }
        private global::System.Nullable<int> _WebLongDescriptionID;
        partial void OnWebLongDescriptionIDChanging(global::System.Nullable<int> value);
        partial void OnWebLongDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WebMetaTagsKeywordsID
        {
            get
            {
                return _WebMetaTagsKeywordsID;
            }
            set
            {
                OnWebMetaTagsKeywordsIDChanging(value);
                ReportPropertyChanging("WebMetaTagsKeywordsID");
                _WebMetaTagsKeywordsID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebMetaTagsKeywordsID");
                OnWebMetaTagsKeywordsIDChanged();
            }
        }
        private global::System.Nullable<int> _WebMetaTagsKeywordsID;
        partial void OnWebMetaTagsKeywordsIDChanging(global::System.Nullable<int> value);
        partial void OnWebMetaTagsKeywordsIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WebMetaTagsDescriptionID
        {
            get
            {
                return _WebMetaTagsDescriptionID;
            }
            set
            {
                OnWebMetaTagsDescriptionIDChanging(value);
                ReportPropertyChanging("WebMetaTagsDescriptionID");
                _WebMetaTagsDescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebMetaTagsDescriptionID");
                OnWebMetaTagsDescriptionIDChanged();
            }
        }
        private global::System.Nullable<int> _WebMetaTagsDescriptionID;
        partial void OnWebMetaTagsDescriptionIDChanging(global::System.Nullable<int> value);
        partial void OnWebMetaTagsDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WebSourceUri
        {
            get
            {
                return _WebSourceUri;
            }
            set
            {
                OnWebSourceUriChanging(value);
                ReportPropertyChanging("WebSourceUri");
                _WebSourceUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebSourceUri");
                OnWebSourceUriChanged();
            }
        }
        private global::System.String _WebSourceUri;
        partial void OnWebSourceUriChanging(global::System.String value);
        partial void OnWebSourceUriChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WebPubblicationUri
        {
            get
            {
                return _WebPubblicationUri;
            }
            set
            {
                OnWebPubblicationUriChanging(value);
                ReportPropertyChanging("WebPubblicationUri");
                _WebPubblicationUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebPubblicationUri");
                OnWebPubblicationUriChanged();
            }
        }
        private global::System.String _WebPubblicationUri;
        partial void OnWebPubblicationUriChanging(global::System.String value);
        partial void OnWebPubblicationUriChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Ricarico
        {
            get
            {
                return _Ricarico;
            }
            set
            {
                OnRicaricoChanging(value);
                ReportPropertyChanging("Ricarico");
                _Ricarico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ricarico");
                OnRicaricoChanged();
            }
        }
        private global::System.Nullable<double> _Ricarico;
        partial void OnRicaricoChanging(global::System.Nullable<double> value);
        partial void OnRicaricoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Margine
        {
            get
            {
                return _Margine;
            }
            set
            {
                OnMargineChanging(value);
                ReportPropertyChanging("Margine");
                _Margine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Margine");
                OnMargineChanged();
            }
        }
        private global::System.Nullable<double> _Margine;
        partial void OnMargineChanging(global::System.Nullable<double> value);
        partial void OnMargineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RepartoBilancia
        {
            get
            {
                return _RepartoBilancia;
            }
            set
            {
                OnRepartoBilanciaChanging(value);
                ReportPropertyChanging("RepartoBilancia");
                _RepartoBilancia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RepartoBilancia");
                OnRepartoBilanciaChanged();
            }
        }
        private global::System.Nullable<int> _RepartoBilancia;
        partial void OnRepartoBilanciaChanging(global::System.Nullable<int> value);
        partial void OnRepartoBilanciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Tara
        {
            get
            {
                return _Tara;
            }
            set
            {
                OnTaraChanging(value);
                ReportPropertyChanging("Tara");
                _Tara = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tara");
                OnTaraChanged();
            }
        }
        private global::System.Nullable<double> _Tara;
        partial void OnTaraChanging(global::System.Nullable<double> value);
        partial void OnTaraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Tracciabilita
        {
            get
            {
                return _Tracciabilita;
            }
            set
            {
                if (_Tracciabilita != value)
                {
                    OnTracciabilitaChanging(value);
                    ReportPropertyChanging("Tracciabilita");
                    _Tracciabilita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Tracciabilita");
                    OnTracciabilitaChanged();
                }
            }
        }
        private global::System.Boolean _Tracciabilita;
        partial void OnTracciabilitaChanging(global::System.Boolean value);
        partial void OnTracciabilitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 GiorniScadenza
        {
            get
            {
                return _GiorniScadenza;
            }
            set
            {
                if (_GiorniScadenza != value)
                {
                    OnGiorniScadenzaChanging(value);
                    ReportPropertyChanging("GiorniScadenza");
                    _GiorniScadenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GiorniScadenza");
                    OnGiorniScadenzaChanged();
                }
            }
        }
        private global::System.Int32 _GiorniScadenza;
        partial void OnGiorniScadenzaChanging(global::System.Int32 value);
        partial void OnGiorniScadenzaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LunghezzaSerialNumber
        {
            get
            {
                return _LunghezzaSerialNumber;
            }
            set
            {
                OnLunghezzaSerialNumberChanging(value);
                ReportPropertyChanging("LunghezzaSerialNumber");
                _LunghezzaSerialNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LunghezzaSerialNumber");
                OnLunghezzaSerialNumberChanged();
            }
        }
        private global::System.Nullable<int> _LunghezzaSerialNumber;
        partial void OnLunghezzaSerialNumberChanging(global::System.Nullable<int> value);
        partial void OnLunghezzaSerialNumberChanged();

        #endregion
    }

    #endregion
    
}
