using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Due.Data
{
    #region Entities
    #region tabDatiUlteriori_Gruppi
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_Gruppi")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabDatiUlteriori_Gruppi : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabDatiUlteriori_Gruppi object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="isFocused">Initial value of the IsFocused property.</param>
        /// <param name="ordinamento">Initial value of the Ordinamento property.</param>
        public static tabDatiUlteriori_Gruppi CreatetabDatiUlteriori_Gruppi(int id, bool isFocused, int ordinamento)
        {
            tabDatiUlteriori_Gruppi tabDatiUlteriori_Gruppi = new tabDatiUlteriori_Gruppi();
            tabDatiUlteriori_Gruppi.id = id;
            tabDatiUlteriori_Gruppi.IsFocused = isFocused;
            tabDatiUlteriori_Gruppi.Ordinamento = ordinamento;
            return tabDatiUlteriori_Gruppi;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idTipoTabella
        {
            get
            {
                return _idTipoTabella;
            }
            set
            {
                ReportPropertyChanging("idTipoTabella");
                _idTipoTabella = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoTabella");
            }
        }
        private global::System.Nullable<int> _idTipoTabella;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> Ordine
        {
            get
            {
                return _Ordine;
            }
            set
            {
                ReportPropertyChanging("Ordine");
                _Ordine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordine");
            }
        }
        private global::System.Nullable<int> _Ordine;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        private string _Descrizione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
            }
        }
        private global::System.Nullable<int> _DescriptionID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsFocused
        {
            get
            {
                return _IsFocused;
            }
            set
            {
                ReportPropertyChanging("IsFocused");
                _IsFocused = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsFocused");
            }
        }
        private bool _IsFocused;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Ordinamento
        {
            get
            {
                return _Ordinamento;
            }
            set
            {
                ReportPropertyChanging("Ordinamento");
                _Ordinamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordinamento");
            }
        }
        private int _Ordinamento;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_DefinizioneDati")]
        public EntityCollection<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDati
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_DefinizioneDati");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
    
    #region tabDestinazioni
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDestinazioni")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabDestinazioni : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabDestinazioni object.
        /// </summary>
        /// <param name="idDestinazione">Initial value of the idDestinazione property.</param>
        /// <param name="predefinita">Initial value of the Predefinita property.</param>
        public static tabDestinazioni CreatetabDestinazioni(int idDestinazione, bool predefinita)
        {
            tabDestinazioni tabDestinazioni = new tabDestinazioni();
            tabDestinazioni.idDestinazione = idDestinazione;
            tabDestinazioni.Predefinita = predefinita;
            return tabDestinazioni;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDestinazione
        {
            get
            {
                return _idDestinazione;
            }
            set
            {
                if (_idDestinazione != value)
                {
                    ReportPropertyChanging("idDestinazione");
                    _idDestinazione = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDestinazione");
                }
            }
        }
        private int _idDestinazione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                ReportPropertyChanging("idCliente");
                _idCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCliente");
            }
        }
        private global::System.Nullable<int> _idCliente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RagioneSociale
        {
            get
            {
                return _RagioneSociale;
            }
            set
            {
                ReportPropertyChanging("RagioneSociale");
                _RagioneSociale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSociale");
            }
        }
        private string _RagioneSociale;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Indirizzo
        {
            get
            {
                return _Indirizzo;
            }
            set
            {
                ReportPropertyChanging("Indirizzo");
                _Indirizzo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Indirizzo");
            }
        }
        private string _Indirizzo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CAP
        {
            get
            {
                return _CAP;
            }
            set
            {
                ReportPropertyChanging("CAP");
                _CAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAP");
            }
        }
        private string _CAP;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Citta
        {
            get
            {
                return _Citta;
            }
            set
            {
                ReportPropertyChanging("Citta");
                _Citta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Citta");
            }
        }
        private string _Citta;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                ReportPropertyChanging("Provincia");
                _Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Provincia");
            }
        }
        private string _Provincia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Stato
        {
            get
            {
                return _Stato;
            }
            set
            {
                ReportPropertyChanging("Stato");
                _Stato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stato");
            }
        }
        private string _Stato;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Predefinita
        {
            get
            {
                return _Predefinita;
            }
            set
            {
                ReportPropertyChanging("Predefinita");
                _Predefinita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Predefinita");
            }
        }
        private bool _Predefinita;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        private string _Locked;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                ReportPropertyChanging("dataAgg");
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataAgg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> isFatturazione
        {
            get
            {
                return _isFatturazione;
            }
            set
            {
                ReportPropertyChanging("isFatturazione");
                _isFatturazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isFatturazione");
            }
        }
        private global::System.Nullable<bool> _isFatturazione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> coloreDestinazione
        {
            get
            {
                return _coloreDestinazione;
            }
            set
            {
                ReportPropertyChanging("coloreDestinazione");
                _coloreDestinazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("coloreDestinazione");
            }
        }
        private global::System.Nullable<int> _coloreDestinazione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idZona
        {
            get
            {
                return _idZona;
            }
            set
            {
                ReportPropertyChanging("idZona");
                _idZona = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idZona");
            }
        }
        private global::System.Nullable<int> _idZona;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceDestinazione
        {
            get
            {
                return _CodiceDestinazione;
            }
            set
            {
                ReportPropertyChanging("CodiceDestinazione");
                _CodiceDestinazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceDestinazione");
            }
        }
        private string _CodiceDestinazione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PartitaIva
        {
            get
            {
                return _PartitaIva;
            }
            set
            {
                ReportPropertyChanging("PartitaIva");
                _PartitaIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartitaIva");
            }
        }
        private string _PartitaIva;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
            }
        }
        private string _Telefono;

        #endregion

    
    }
    
    #endregion
    

    #endregion

}
