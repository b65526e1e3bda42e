/*
 * Maps one tabDatiUlteriori_datiPredefiniti entity onto an Entity Framework EntityObject. Scalar
 * values live in private fields behind properties that report every write to the change tracker,
 * wrapped by partial hooks; only the key id skips the write when the value is unchanged. A row
 * carries several typed value slots (text, memo, bool, date, Int32, double) plus an isPredefinito
 * flag. Navigation properties served by the RelationshipManager link the row to one owning
 * tabDatiUlteriori_DefinizioneDati and to other rows of its own type through a self-referencing
 * relationship. The static factory sets only the key.
 */
namespace Due.Data {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_datiPredefiniti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tabDatiUlteriori_datiPredefiniti : EntityObject {
        /// <summary>
        /// Create a new tabDatiUlteriori_datiPredefiniti object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabDatiUlteriori_datiPredefiniti CreatetabDatiUlteriori_datiPredefiniti(global::System.Int32 id) {
            // Creates a detached instance. Only the key is required, since every other scalar here
            // is declared nullable.
            tabDatiUlteriori_datiPredefiniti tabDatiUlteriori_datiPredefiniti = new tabDatiUlteriori_datiPredefiniti();
            // With id 0 the setter's guard sees no change and raises nothing. With any other id,
            // say 12, it runs OnidChanging(12), both tracker reports and OnidChanged.
            tabDatiUlteriori_datiPredefiniti.id = id;
            // Every Valore property and isPredefinito is still null. The object must be added to a
            // context before it can be saved.
            return tabDatiUlteriori_datiPredefiniti;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                // Re-assigning the current id causes no report at all. A different id on an
                // attached entity is refused by the change tracker as a key change.
                if (_id != value) {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    // Plain pass-through for an int; the field receives exactly the value given.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field, 0 on a fresh instance.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// Called with the proposed id before anything changes. If an implementing part of this
        /// partial class throws here, the field keeps its old value.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDefinizioneDatoUlteriore {
            get {
                return _idDefinizioneDatoUlteriore;
            }
            set {
                // No equality check here. Setting the same value, null included, still reports a
                // change and runs both hooks.
                OnidDefinizioneDatoUlterioreChanging(value);
                ReportPropertyChanging("idDefinizioneDatoUlteriore");
                // Stores the nullable int only. The tabDatiUlteriori_DefinizioneDati navigation
                // property is not updated by this setter; it goes through the relationship
                // manager.
                _idDefinizioneDatoUlteriore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDefinizioneDatoUlteriore");
                OnidDefinizioneDatoUlterioreChanged();
            }
        }
        private Nullable<global::System.Int32> _idDefinizioneDatoUlteriore;
        partial void OnidDefinizioneDatoUlterioreChanging(Nullable<global::System.Int32> value);
        partial void OnidDefinizioneDatoUlterioreChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ValoreText {
            get {
                return _ValoreText;
            }
            set {
                OnValoreTextChanging(value);
                ReportPropertyChanging("ValoreText");
                // True as the second argument lets null through. An empty string is stored as
                // empty, so null and empty stay different values of ValoreText.
                _ValoreText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreText");
                OnValoreTextChanged();
            }
        }
        private global::System.String _ValoreText;
        partial void OnValoreTextChanging(global::System.String value);
        partial void OnValoreTextChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ValoreMemo {
            get {
                return _ValoreMemo;
            }
            set {
                OnValoreMemoChanging(value);
                ReportPropertyChanging("ValoreMemo");
                // Written the same way as ValoreText, with no length limit applied in this class.
                _ValoreMemo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreMemo");
                OnValoreMemoChanged();
            }
        }
        private global::System.String _ValoreMemo;
        partial void OnValoreMemoChanging(global::System.String value);
        partial void OnValoreMemoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ValoreBoolean {
            get {
                return _ValoreBoolean;
            }
            set {
                OnValoreBooleanChanging(value);
                ReportPropertyChanging("ValoreBoolean");
                // A nullable bool gives three states: true, false, or null for no value.
                _ValoreBoolean = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreBoolean");
                OnValoreBooleanChanged();
            }
        }
        private Nullable<global::System.Boolean> _ValoreBoolean;
        partial void OnValoreBooleanChanging(Nullable<global::System.Boolean> value);
        partial void OnValoreBooleanChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ValoreDate {
            get {
                return _ValoreDate;
            }
            set {
                OnValoreDateChanging(value);
                ReportPropertyChanging("ValoreDate");
                // Stores the DateTime unchanged, Kind included. Nothing in this setter trims the
                // time part.
                _ValoreDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreDate");
                OnValoreDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ValoreDate;
        partial void OnValoreDateChanging(Nullable<global::System.DateTime> value);
        partial void OnValoreDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ValoreLong {
            get {
                return _ValoreLong;
            }
            set {
                OnValoreLongChanging(value);
                ReportPropertyChanging("ValoreLong");
                // Typed Nullable<Int32>, so the range is −2,147,483,648 to 2,147,483,647. A 64-bit
                // value must fit before it is assigned; an unchecked cast of 3,000,000,000 would
                // arrive as −1,294,967,296.
                _ValoreLong = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreLong");
                OnValoreLongChanged();
            }
        }
        private Nullable<global::System.Int32> _ValoreLong;
        partial void OnValoreLongChanging(Nullable<global::System.Int32> value);
        partial void OnValoreLongChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ValoreFloat {
            get {
                return _ValoreFloat;
            }
            set {
                OnValoreFloatChanging(value);
                ReportPropertyChanging("ValoreFloat");
                // A double, so a value such as 0.1 is held in binary floating point and may not
                // compare exactly equal after arithmetic.
                _ValoreFloat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreFloat");
                OnValoreFloatChanged();
            }
        }
        private Nullable<global::System.Double> _ValoreFloat;
        partial void OnValoreFloatChanging(Nullable<global::System.Double> value);
        partial void OnValoreFloatChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isPredefinito {
            get {
                return _isPredefinito;
            }
            set {
                OnisPredefinitoChanging(value);
                ReportPropertyChanging("isPredefinito");
                // The setter looks at no other row; it stores the flag for this row alone.
                _isPredefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isPredefinito");
                OnisPredefinitoChanged();
            }
        }
        private Nullable<global::System.Boolean> _isPredefinito;
        partial void OnisPredefinitoChanging(Nullable<global::System.Boolean> value);
        partial void OnisPredefinitoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz {
            get {
                return _DataCreaz;
            }
            set {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                // Not filled in on creation; the factory leaves it null until a caller assigns it.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg {
            get {
                return _DataAgg;
            }
            set {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                // Writing any other property does not touch DataAgg. It changes only through this
                // setter.
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso {
            get {
                return _UtenteUltimoAccesso;
            }
            set {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                // Null-permitting string write, as for ValoreText.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DescriptionID {
            get {
                return _DescriptionID;
            }
            set {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                // Kept as a bare number, with no lookup or navigation attached to it in this
                // class.
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        private Nullable<global::System.Int32> _DescriptionID;
        partial void OnDescriptionIDChanging(Nullable<global::System.Int32> value);
        partial void OnDescriptionIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentID {
            get {
                return _ParentID;
            }
            set {
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                // A separate stored number. The self-referencing navigation properties below do
                // not read or write it.
                _ParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ParentID;
        partial void OnParentIDChanging(Nullable<global::System.Int32> value);
        partial void OnParentIDChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti1")]
        public EntityCollection<tabDatiUlteriori_datiPredefiniti> tabDatiUlteriori_datiPredefiniti1 {
            get {
                // Many end of the self-referencing relationship, role
                // tabDatiUlteriori_datiPredefiniti1. It is created empty on first read and lists
                // the rows whose single end points at this row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti1");
            }
            set {
                // Null is ignored, so the collection cannot be cleared through this setter; items
                // have to be removed from it instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti")]
        public tabDatiUlteriori_datiPredefiniti tabDatiUlteriori_datiPredefiniti2 {
            get {
                // Single end of the same self-reference. Example: setting row B's
                // tabDatiUlteriori_datiPredefiniti2 to row A adds B to A's
                // tabDatiUlteriori_datiPredefiniti1, and setting it to null takes B out again.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabDatiUlteriori_datiPredefiniti> tabDatiUlteriori_datiPredefiniti2Reference {
            get {
                // Returns the reference object so callers can load or inspect it. It is the same
                // EntityReference whose Value the property above reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti");
            }
            set {
                // Ignores null. A non-null reference is installed for the role, which lets a
                // serialized reference be restored.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati")]
        public tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati {
            get {
                // Owning definition, the single end of the collection of the same name on
                // tabDatiUlteriori_DefinizioneDati. Setting it adds this row to that definition's
                // collection, and null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDatiReference {
            get {
                // EntityReference for the owning definition, hidden from designers by
                // Browsable(false) and still serialized as a DataMember.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati");
            }
            set {
                // Same null-skipping initialization as the other reference setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }
        #endregion
    }
}
