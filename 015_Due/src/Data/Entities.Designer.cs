using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Due.Data
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabFamiglie")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TabFamiglie : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TabFamiglie object.
        /// </summary>
        /// <param name="idFamiglia">Initial value of the IdFamiglia property.</param>
        public static TabFamiglie CreateTabFamiglie(global::System.Int32 idFamiglia)
        {
            TabFamiglie tabFamiglie = new TabFamiglie();
            tabFamiglie.IdFamiglia = idFamiglia;
            return tabFamiglie;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdFamiglia
        {
            get
            {
                return _IdFamiglia;
            }
            set
            {
                if (_IdFamiglia != value)
                {
                    this.ReportPropertyChanging("IdFamiglia");
                    _IdFamiglia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdFamiglia");
                }
            }
        }
        private global::System.Int32 _IdFamiglia;
    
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
                this.ReportPropertyChanging("NomeFamiglia");
                _NomeFamiglia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeFamiglia");
            }
        }
        private global::System.String _NomeFamiglia;
    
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
                this.ReportPropertyChanging("Locked");
                _Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }
        private global::System.String _Locked;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                _DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                this.ReportPropertyChanging("OraCreaz");
                _OraCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                this.ReportPropertyChanging("OraAgg");
                _OraAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            set
            {
                this.ReportPropertyChanging("AliquotaIva");
                _AliquotaIva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AliquotaIva");
            }
        }
        private Nullable<global::System.Double> _AliquotaIva;
    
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
                this.ReportPropertyChanging("CodiceIva");
                _CodiceIva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceIva");
            }
        }
        private global::System.String _CodiceIva;
    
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
                this.ReportPropertyChanging("UM");
                _UM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UM");
            }
        }
        private global::System.String _UM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> VisibilePCassa
        {
            get
            {
                return _VisibilePCassa;
            }
            set
            {
                this.ReportPropertyChanging("VisibilePCassa");
                _VisibilePCassa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VisibilePCassa");
            }
        }
        private Nullable<global::System.Boolean> _VisibilePCassa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> InsVelocePCassa
        {
            get
            {
                return _InsVelocePCassa;
            }
            set
            {
                this.ReportPropertyChanging("InsVelocePCassa");
                _InsVelocePCassa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InsVelocePCassa");
            }
        }
        private Nullable<global::System.Boolean> _InsVelocePCassa;
    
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
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsNonStampare
        {
            get
            {
                return _IsNonStampare;
            }
            set
            {
                this.ReportPropertyChanging("IsNonStampare");
                _IsNonStampare = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsNonStampare");
            }
        }
        private Nullable<global::System.Boolean> _IsNonStampare;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Codice
        {
            get
            {
                return _Codice;
            }
            set
            {
                this.ReportPropertyChanging("Codice");
                _Codice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Codice");
            }
        }
        private global::System.String _Codice;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> IdOrdinamento
        {
            get
            {
                return _IdOrdinamento;
            }
            set
            {
                this.ReportPropertyChanging("IdOrdinamento");
                _IdOrdinamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdOrdinamento");
            }
        }
        private Nullable<global::System.Int32> _IdOrdinamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ColoreSfondo
        {
            get
            {
                return _ColoreSfondo;
            }
            set
            {
                this.ReportPropertyChanging("ColoreSfondo");
                _ColoreSfondo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ColoreSfondo");
            }
        }
        private Nullable<global::System.Int32> _ColoreSfondo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ColoreTesto
        {
            get
            {
                return _ColoreTesto;
            }
            set
            {
                this.ReportPropertyChanging("ColoreTesto");
                _ColoreTesto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ColoreTesto");
            }
        }
        private Nullable<global::System.Int32> _ColoreTesto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Double> Coeff_Conv_Permuta
        {
            get
            {
                return _Coeff_Conv_Permuta;
            }
            set
            {
                this.ReportPropertyChanging("Coeff_Conv_Permuta");
                _Coeff_Conv_Permuta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Coeff_Conv_Permuta");
            }
        }
        private Nullable<global::System.Double> _Coeff_Conv_Permuta;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_TabFamiglie", "tabArticoli")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tabArticoli> tabArticolis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabFamiglie", "tabArticoli");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabFamiglie", "tabArticoli", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_TabSottoFamiglie_TabFamiglie", "TabSottoFamiglie")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TabSottoFamiglie> TabSottoFamiglies
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TabSottoFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabSottoFamiglie");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TabSottoFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabSottoFamiglie", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabGiacenze")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tabGiacenze : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tabGiacenze object.
        /// </summary>
        /// <param name="idGiacenza">Initial value of the IdGiacenza property.</param>
        /// <param name="idMagazzino">Initial value of the IdMagazzino property.</param>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="idArticolo">Initial value of the IdArticolo property.</param>
        /// <param name="giacenza">Initial value of the Giacenza property.</param>
        /// <param name="ordinato">Initial value of the Ordinato property.</param>
        /// <param name="arrivato">Initial value of the Arrivato property.</param>
        /// <param name="impegnato">Initial value of the Impegnato property.</param>
        /// <param name="disponibile">Initial value of the Disponibile property.</param>
        /// <param name="scortaMinima">Initial value of the ScortaMinima property.</param>
        public static tabGiacenze CreatetabGiacenze(global::System.Int32 idGiacenza, global::System.Int32 idMagazzino, global::System.String barcode, global::System.Int32 idArticolo, global::System.Double giacenza, global::System.Double ordinato, global::System.Double arrivato, global::System.Double impegnato, global::System.Double disponibile, global::System.Double scortaMinima)
        {
            tabGiacenze tabGiacenze = new tabGiacenze();
            tabGiacenze.IdGiacenza = idGiacenza;
            tabGiacenze.IdMagazzino = idMagazzino;
            tabGiacenze.Barcode = barcode;
            tabGiacenze.IdArticolo = idArticolo;
            tabGiacenze.Giacenza = giacenza;
            tabGiacenze.Ordinato = ordinato;
            tabGiacenze.Arrivato = arrivato;
            tabGiacenze.Impegnato = impegnato;
            tabGiacenze.Disponibile = disponibile;
            tabGiacenze.ScortaMinima = scortaMinima;
            return tabGiacenze;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdGiacenza
        {
            get
            {
                return _IdGiacenza;
            }
            set
            {
                if (_IdGiacenza != value)
                {
                    this.ReportPropertyChanging("IdGiacenza");
                    _IdGiacenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdGiacenza");
                }
            }
        }
        private global::System.Int32 _IdGiacenza;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                this.ReportPropertyChanging("IdMagazzino");
                _IdMagazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdMagazzino");
            }
        }
        private global::System.Int32 _IdMagazzino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                this.ReportPropertyChanging("Barcode");
                _Barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Barcode");
            }
        }
        private global::System.String _Barcode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdArticolo
        {
            get
            {
                return _IdArticolo;
            }
            set
            {
                this.ReportPropertyChanging("IdArticolo");
                _IdArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdArticolo");
            }
        }
        private global::System.Int32 _IdArticolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double Giacenza
        {
            get
            {
                return _Giacenza;
            }
            set
            {
                this.ReportPropertyChanging("Giacenza");
                _Giacenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Giacenza");
            }
        }
        private global::System.Double _Giacenza;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double Ordinato
        {
            get
            {
                return _Ordinato;
            }
            set
            {
                this.ReportPropertyChanging("Ordinato");
                _Ordinato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ordinato");
            }
        }
        private global::System.Double _Ordinato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double Arrivato
        {
            get
            {
                return _Arrivato;
            }
            set
            {
                this.ReportPropertyChanging("Arrivato");
                _Arrivato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Arrivato");
            }
        }
        private global::System.Double _Arrivato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double Impegnato
        {
            get
            {
                return _Impegnato;
            }
            set
            {
                this.ReportPropertyChanging("Impegnato");
                _Impegnato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Impegnato");
            }
        }
        private global::System.Double _Impegnato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double Disponibile
        {
            get
            {
                return _Disponibile;
            }
            set
            {
                this.ReportPropertyChanging("Disponibile");
                _Disponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Disponibile");
            }
        }
        private global::System.Double _Disponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double ScortaMinima
        {
            get
            {
                return _ScortaMinima;
            }
            set
            {
                this.ReportPropertyChanging("ScortaMinima");
                _ScortaMinima = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScortaMinima");
            }
        }
        private global::System.Double _ScortaMinima;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                this.ReportPropertyChanging("dataAgg");
                _dataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataAgg");
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
    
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
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabGiacenze_tabMagazzini", "tabMagazzini")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public tabMagazzini tabMagazzini
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<tabMagazzini> tabMagazziniReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini", value);
                }
            }
        }
    
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabGruppi")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tabGruppi : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tabGruppi object.
        /// </summary>
        /// <param name="idGruppo">Initial value of the idGruppo property.</param>
        public static tabGruppi CreatetabGruppi(global::System.Int32 idGruppo)
        {
            tabGruppi tabGruppi = new tabGruppi();
            tabGruppi.idGruppo = idGruppo;
            return tabGruppi;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idGruppo
        {
            get
            {
                return _idGruppo;
            }
            set
            {
                if (_idGruppo != value)
                {
                    this.ReportPropertyChanging("idGruppo");
                    _idGruppo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idGruppo");
                }
            }
        }
        private global::System.Int32 _idGruppo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomeGruppo
        {
            get
            {
                return _NomeGruppo;
            }
            set
            {
                this.ReportPropertyChanging("NomeGruppo");
                _NomeGruppo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeGruppo");
            }
        }
        private global::System.String _NomeGruppo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> LivelloGruppo
        {
            get
            {
                return _LivelloGruppo;
            }
            set
            {
                this.ReportPropertyChanging("LivelloGruppo");
                _LivelloGruppo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LivelloGruppo");
            }
        }
        private Nullable<global::System.Int32> _LivelloGruppo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Bloccato
        {
            get
            {
                return _Bloccato;
            }
            set
            {
                this.ReportPropertyChanging("Bloccato");
                _Bloccato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Bloccato");
            }
        }
        private Nullable<global::System.Int32> _Bloccato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Double> ScontoMax
        {
            get
            {
                return _ScontoMax;
            }
            set
            {
                this.ReportPropertyChanging("ScontoMax");
                _ScontoMax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScontoMax");
            }
        }
        private Nullable<global::System.Double> _ScontoMax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> Giustifica
        {
            get
            {
                return _Giustifica;
            }
            set
            {
                this.ReportPropertyChanging("Giustifica");
                _Giustifica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Giustifica");
            }
        }
        private Nullable<global::System.Boolean> _Giustifica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                this.ReportPropertyChanging("dataAgg");
                _dataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataAgg");
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
    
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
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabPermessi_tabGruppi", "tabPermessi")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tabPermessi> tabPermessis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabPermessi>("Due.Data.FK_tabPermessi_tabGruppi", "tabPermessi");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabPermessi>("Due.Data.FK_tabPermessi_tabGruppi", "tabPermessi", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabUtenti_tabGruppi", "tabUtenti")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tabUtenti> tabUtentis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabUtenti>("Due.Data.FK_tabUtenti_tabGruppi", "tabUtenti");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabUtenti>("Due.Data.FK_tabUtenti_tabGruppi", "tabUtenti", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabImpostazioni")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tabImpostazioni : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tabImpostazioni object.
        /// </summary>
        /// <param name="idImpostazione">Initial value of the idImpostazione property.</param>
        public static tabImpostazioni CreatetabImpostazioni(global::System.Int32 idImpostazione)
        {
            tabImpostazioni tabImpostazioni = new tabImpostazioni();
            tabImpostazioni.idImpostazione = idImpostazione;
            return tabImpostazioni;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idImpostazione
        {
            get
            {
                return _idImpostazione;
            }
            set
            {
                if (_idImpostazione != value)
                {
                    this.ReportPropertyChanging("idImpostazione");
                    _idImpostazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idImpostazione");
                }
            }
        }
        private global::System.Int32 _idImpostazione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descrizione
        {
            get
            {
                return _descrizione;
            }
            set
            {
                this.ReportPropertyChanging("descrizione");
                _descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descrizione");
            }
        }
        private global::System.String _descrizione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Valore
        {
            get
            {
                return _Valore;
            }
            set
            {
                this.ReportPropertyChanging("Valore");
                _Valore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Valore");
            }
        }
        private global::System.String _Valore;
    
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
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;

        #endregion

    }

    #endregion

    
}
