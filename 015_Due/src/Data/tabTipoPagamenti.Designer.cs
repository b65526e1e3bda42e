using System;

namespace Due.Data
{
    #region Entità
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabTipoPagamenti")]
    public partial class tabTipoPagamenti : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabTipoPagamenti object.
        /// </summary>
        /// <param name="idPagamento">Initial value of the IdPagamento property.</param>
        public static tabTipoPagamenti CreatetabTipoPagamenti(global::System.Int32 idPagamento)
        {
            tabTipoPagamenti tabTipoPagamenti = new tabTipoPagamenti();
            tabTipoPagamenti.IdPagamento = idPagamento;
            return tabTipoPagamenti;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdPagamento
        {
            get
            {
                return _IdPagamento;
            }
            set
            {
                if (_IdPagamento != value)
                {
                    OnIdPagamentoChanging(value);
                    ReportPropertyChanging("IdPagamento");
                    _IdPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdPagamento");
                    OnIdPagamentoChanged();
                }
            }
        }
        private global::System.Int32 _IdPagamento;
        partial void OnIdPagamentoChanging(global::System.Int32 value);
        partial void OnIdPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodicePagamento
        {
            get
            {
                return _CodicePagamento;
            }
            set
            {
                OnCodicePagamentoChanging(value);
                ReportPropertyChanging("CodicePagamento");
                _CodicePagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodicePagamento");
                OnCodicePagamentoChanged();
            }
        }
        private global::System.String _CodicePagamento;
        partial void OnCodicePagamentoChanging(global::System.String value);
        partial void OnCodicePagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipologiaPagamento
        {
            get
            {
                return _idTipologiaPagamento;
            }
            set
            {
                OnidTipologiaPagamentoChanging(value);
                ReportPropertyChanging("idTipologiaPagamento");
                _idTipologiaPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento");
                OnidTipologiaPagamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento;
        partial void OnidTipologiaPagamentoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipologiaPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DescrizionePagamento
        {
            get
            {
                return _DescrizionePagamento;
            }
            set
            {
                OnDescrizionePagamentoChanging(value);
                ReportPropertyChanging("DescrizionePagamento");
                _DescrizionePagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizionePagamento");
                OnDescrizionePagamentoChanged();
            }
        }
        private global::System.String _DescrizionePagamento;
        partial void OnDescrizionePagamentoChanging(global::System.String value);
        partial void OnDescrizionePagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SaldaScadenza
        {
            get
            {
                return _SaldaScadenza;
            }
            set
            {
                OnSaldaScadenzaChanging(value);
                ReportPropertyChanging("SaldaScadenza");
                _SaldaScadenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SaldaScadenza");
                OnSaldaScadenzaChanged();
            }
        }
        private Nullable<global::System.Boolean> _SaldaScadenza;
        partial void OnSaldaScadenzaChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSaldaScadenzaChanged();
    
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
        public global::System.Nullable<global::System.Int32> ggSpostamento
        {
            get
            {
                return _ggSpostamento;
            }
            set
            {
                OnggSpostamentoChanging(value);
                ReportPropertyChanging("ggSpostamento");
                _ggSpostamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ggSpostamento");
                OngSpostamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _ggSpostamento;
        partial void OnggSpostamentoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OngSpostamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> GiornoPagamento
        {
            get
            {
                return _GiornoPagamento;
            }
            set
            {
                OnGiornoPagamentoChanging(value);
                ReportPropertyChanging("GiornoPagamento");
                _GiornoPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GiornoPagamento");
                OnGiornoPagamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _GiornoPagamento;
        partial void OnGiornoPagamentoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnGiornoPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> SpeseIncasso
        {
            get
            {
                return _SpeseIncasso;
            }
            set
            {
                OnSpeseIncassoChanging(value);
                ReportPropertyChanging("SpeseIncasso");
                _SpeseIncasso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SpeseIncasso");
                OnSpeseIncassoChanged();
            }
        }
        private Nullable<global::System.Double> _SpeseIncasso;
        partial void OnSpeseIncassoChanging(global::System.Nullable<global::System.Double> value);
        partial void OnSpeseIncassoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> SpeseBollo
        {
            get
            {
                return _SpeseBollo;
            }
            set
            {
                OnSpeseBolloChanging(value);
                ReportPropertyChanging("SpeseBollo");
                _SpeseBollo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SpeseBollo");
                OnSpeseBolloChanged();
            }
        }
        private Nullable<global::System.Double> _SpeseBollo;
        partial void OnSpeseBolloChanging(global::System.Nullable<global::System.Double> value);
        partial void OnSpeseBolloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MesiEsclusi
        {
            get
            {
                return _MesiEsclusi;
            }
            set
            {
                OnMesiEsclusiChanging(value);
                ReportPropertyChanging("MesiEsclusi");
                _MesiEsclusi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MesiEsclusi");
                OnMesiEsclusiChanged();
            }
        }
        private global::System.String _MesiEsclusi;
        partial void OnMesiEsclusiChanging(global::System.String value);
        partial void OnMesiEsclusiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModPag_fm
        {
            get
            {
                return _ModPag_fm;
            }
            set
            {
                OnModPag_fmChanging(value);
                ReportPropertyChanging("ModPag_fm");
                _ModPag_fm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModPag_fm");
                OnModPag_fmChanged();
            }
        }
        private global::System.String _ModPag_fm;
        partial void OnModPag_fmChanging(global::System.String value);
        partial void OnModPag_fmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModPag_dsc1
        {
            get
            {
                return _ModPag_dsc1;
            }
            set
            {
                OnModPag_dsc1Changing(value);
                ReportPropertyChanging("ModPag_dsc1");
                _ModPag_dsc1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc1");
                OnModPag_dsc1Changed();
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc1;
        partial void OnModPag_dsc1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnModPag_dsc1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_psc1
        {
            get
            {
                return _ModPag_psc1;
            }
            set
            {
                OnModPag_psc1Changing(value);
                ReportPropertyChanging("ModPag_psc1");
                _ModPag_psc1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc1");
                OnModPag_psc1Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_psc1;
        partial void OnModPag_psc1Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_psc1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModPag_dsc2
        {
            get
            {
                return _ModPag_dsc2;
            }
            set
            {
                OnModPag_dsc2Changing(value);
                ReportPropertyChanging("ModPag_dsc2");
                _ModPag_dsc2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc2");
                OnModPag_dsc2Changed();
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc2;
        partial void OnModPag_dsc2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnModPag_dsc2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_psc2
        {
            get
            {
                return _ModPag_psc2;
            }
            set
            {
                OnModPag_psc2Changing(value);
                ReportPropertyChanging("ModPag_psc2");
                _ModPag_psc2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc2");
                OnModPag_psc2Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_psc2;
        partial void OnModPag_psc2Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_psc2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModPag_dsc3
        {
            get
            {
                return _ModPag_dsc3;
            }
            set
            {
                OnModPag_dsc3Changing(value);
                ReportPropertyChanging("ModPag_dsc3");
                _ModPag_dsc3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc3");
                OnModPag_dsc3Changed();
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc3;
        partial void OnModPag_dsc3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnModPag_dsc3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_psc3
        {
            get
            {
                return _ModPag_psc3;
            }
            set
            {
                OnModPag_psc3Changing(value);
                ReportPropertyChanging("ModPag_psc3");
                _ModPag_psc3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc3");
                OnModPag_psc3Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_psc3;
        partial void OnModPag_psc3Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_psc3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModPag_dsc4
        {
            get
            {
                return _ModPag_dsc4;
            }
            set
            {
                OnModPag_dsc4Changing(value);
                ReportPropertyChanging("ModPag_dsc4");
                _ModPag_dsc4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc4");
                OnModPag_dsc4Changed();
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc4;
        partial void OnModPag_dsc4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnModPag_dsc4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_psc4
        {
            get
            {
                return _ModPag_psc4;
            }
            set
            {
                OnModPag_psc4Changing(value);
                ReportPropertyChanging("ModPag_psc4");
                _ModPag_psc4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc4");
                OnModPag_psc4Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_psc4;
        partial void OnModPag_psc4Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_psc4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModPag_dsc5
        {
            get
            {
                return _ModPag_dsc5;
            }
            set
            {
                OnModPag_dsc5Changing(value);
                ReportPropertyChanging("ModPag_dsc5");
                _ModPag_dsc5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc5");
                OnModPag_dsc5Changed();
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc5;
        partial void OnModPag_dsc5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnModPag_dsc5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_psc5
        {
            get
            {
                return _ModPag_psc5;
            }
            set
            {
                OnModPag_psc5Changing(value);
                ReportPropertyChanging("ModPag_psc5");
                _ModPag_psc5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc5");
                OnModPag_psc5Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_psc5;
        partial void OnModPag_psc5Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_psc5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModPag_dsc6
        {
            get
            {
                return _ModPag_dsc6;
            }
            set
            {
                OnModPag_dsc6Changing(value);
                ReportPropertyChanging("ModPag_dsc6");
                _ModPag_dsc6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc6");
                OnModPag_dsc6Changed();
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc6;
        partial void OnModPag_dsc6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnModPag_dsc6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_psc6
        {
            get
            {
                return _ModPag_psc6;
            }
            set
            {
                OnModPag_psc6Changing(value);
                ReportPropertyChanging("ModPag_psc6");
                _ModPag_psc6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc6");
                OnModPag_psc6Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_psc6;
        partial void OnModPag_psc6Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_psc6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModPag_Tipo
        {
            get
            {
                return _ModPag_Tipo;
            }
            set
            {
                OnModPag_TipoChanging(value);
                ReportPropertyChanging("ModPag_Tipo");
                _ModPag_Tipo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModPag_Tipo");
                OnModPag_TipoChanged();
            }
        }
        private global::System.String _ModPag_Tipo;
        partial void OnModPag_TipoChanging(global::System.String value);
        partial void OnModPag_TipoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_iva1
        {
            get
            {
                return _ModPag_iva1;
            }
            set
            {
                OnModPag_iva1Changing(value);
                ReportPropertyChanging("ModPag_iva1");
                _ModPag_iva1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva1");
                OnModPag_iva1Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_iva1;
        partial void OnModPag_iva1Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_iva1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_iva2
        {
            get
            {
                return _ModPag_iva2;
            }
            set
            {
                OnModPag_iva2Changing(value);
                ReportPropertyChanging("ModPag_iva2");
                _ModPag_iva2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva2");
                OnModPag_iva2Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_iva2;
        partial void OnModPag_iva2Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_iva2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_iva3
        {
            get
            {
                return _ModPag_iva3;
            }
            set
            {
                OnModPag_iva3Changing(value);
                ReportPropertyChanging("ModPag_iva3");
                _ModPag_iva3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva3");
                OnModPag_iva3Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_iva3;
        partial void OnModPag_iva3Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_iva3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_iva4
        {
            get
            {
                return _ModPag_iva4;
            }
            set
            {
                OnModPag_iva4Changing(value);
                ReportPropertyChanging("ModPag_iva4");
                _ModPag_iva4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva4");
                OnModPag_iva4Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_iva4;
        partial void OnModPag_iva4Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_iva4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_iva5
        {
            get
            {
                return _ModPag_iva5;
            }
            set
            {
                OnModPag_iva5Changing(value);
                ReportPropertyChanging("ModPag_iva5");
                _ModPag_iva5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva5");
                OnModPag_iva5Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_iva5;
        partial void OnModPag_iva5Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_iva5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ModPag_iva6
        {
            get
            {
                return _ModPag_iva6;
            }
            set
            {
                OnModPag_iva6Changing(value);
                ReportPropertyChanging("ModPag_iva6");
                _ModPag_iva6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva6");
                OnModPag_iva6Changed();
            }
        }
        private Nullable<global::System.Double> _ModPag_iva6;
        partial void OnModPag_iva6Changing(global::System.Nullable<global::System.Double> value);
        partial void OnModPag_iva6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                OndataAggChanging(value);
                ReportPropertyChanging("dataAgg");
                _dataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
                OndataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
        partial void OndataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodiceContabilita
        {
            get
            {
                return _CodiceContabilita;
            }
            set
            {
                OnCodiceContabilitaChanging(value);
                ReportPropertyChanging("CodiceContabilita");
                _CodiceContabilita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceContabilita");
                OnCodiceContabilitaChanged();
            }
        }
        private global::System.String _CodiceContabilita;
        partial void OnCodiceContabilitaChanging(global::System.String value);
        partial void OnCodiceContabilitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipologiaPagamento1
        {
            get
            {
                return _idTipologiaPagamento1;
            }
            set
            {
                OnidTipologiaPagamento1Changing(value);
                ReportPropertyChanging("idTipologiaPagamento1");
                _idTipologiaPagamento1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento1");
                OnidTipologiaPagamento1Changed();
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento1;
        partial void OnidTipologiaPagamento1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipologiaPagamento1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipologiaPagamento2
        {
            get
            {
                return _idTipologiaPagamento2;
            }
            set
            {
                OnidTipologiaPagamento2Changing(value);
                ReportPropertyChanging("idTipologiaPagamento2");
                _idTipologiaPagamento2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento2");
                OnidTipologiaPagamento2Changed();
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento2;
        partial void OnidTipologiaPagamento2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipologiaPagamento2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipologiaPagamento3
        {
            get
            {
                return _idTipologiaPagamento3;
            }
            set
            {
                OnidTipologiaPagamento3Changing(value);
                ReportPropertyChanging("idTipologiaPagamento3");
                _idTipologiaPagamento3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento3");
                OnidTipologiaPagamento3Changed();
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento3;
        partial void OnidTipologiaPagamento3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipologiaPagamento3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipologiaPagamento4
        {
            get
            {
                return _idTipologiaPagamento4;
            }
            set
            {
                OnidTipologiaPagamento4Changing(value);
                ReportPropertyChanging("idTipologiaPagamento4");
                _idTipologiaPagamento4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento4");
                OnidTipologiaPagamento4Changed();
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento4;
        partial void OnidTipologiaPagamento4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipologiaPagamento4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipologiaPagamento5
        {
            get
            {
                return _idTipologiaPagamento5;
            }
            set
            {
                OnidTipologiaPagamento5Changing(value);
                ReportPropertyChanging("idTipologiaPagamento5");
                _idTipologiaPagamento5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento5");
                OnidTipologiaPagamento5Changed();
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento5;
        partial void OnidTipologiaPagamento5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipologiaPagamento5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipologiaPagamento6
        {
            get
            {
                return _idTipologiaPagamento6;
            }
            set
            {
                OnidTipologiaPagamento6Changing(value);
                ReportPropertyChanging("idTipologiaPagamento6");
                _idTipologiaPagamento6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento6");
                OnidTipologiaPagamento6Changed();
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento6;
        partial void OnidTipologiaPagamento6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipologiaPagamento6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoPagamentoBackoffice
        {
            get
            {
                return _idTipoPagamentoBackoffice;
            }
            set
            {
                OnidTipoPagamentoBackofficeChanging(value);
                ReportPropertyChanging("idTipoPagamentoBackoffice");
                _idTipoPagamentoBackoffice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoPagamentoBackoffice");
                OnidTipoPagamentoBackofficeChanged();
            }
        }
        private Nullable<global::System.Int32> _idTipoPagamentoBackoffice;
        partial void OnidTipoPagamentoBackofficeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipoPagamentoBackofficeChanged();

        #endregion

    
    }

    #endregion
    
}
