/*
 * Maps one tabDatiUlteriori_DefinizioneDati entity onto an Entity Framework EntityObject. Scalar
 * values sit in private fields behind properties whose setters report the change to the change
 * tracker before and after the write, with partial hooks around those reports. The navigation
 * properties store nothing themselves: each one asks the RelationshipManager for a relationship
 * end by relationship and role name. Those ends link a definition to its tabDatiUlteriori_Dati
 * rows, its tabDatiUlteriori_datiPredefiniti rows and one tabDatiUlteriori_Gruppi, and to other
 * definitions through a self-referencing relationship with a many end and a single end. The static
 * factory fills only the three non-nullable values.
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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_DefinizioneDati")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tabDatiUlteriori_DefinizioneDati : EntityObject {
        /// <summary>
        /// Create a new tabDatiUlteriori_DefinizioneDati object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="isVisibleOnWeb">Initial value of the IsVisibleOnWeb property.</param>
        /// <param name="isFocused">Initial value of the IsFocused property.</param>
        public static tabDatiUlteriori_DefinizioneDati CreatetabDatiUlteriori_DefinizioneDati(global::System.Int32 id, global::System.Boolean isVisibleOnWeb, global::System.Boolean isFocused) {
            // Builds the entity with new, so it is not attached to any ObjectContext until a
            // caller adds it, and the setter calls below only fill fields and raise notifications.
            tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati = new tabDatiUlteriori_DefinizioneDati();
            // Goes through the id setter. For id 0 the equality guard finds the field already 0
            // and skips the hooks and reports entirely. For id 5 it runs OnidChanging(5), both
            // tracker reports, then OnidChanged.
            tabDatiUlteriori_DefinizioneDati.id = id;
            // IsVisibleOnWeb and IsFocused have no equality guard, so passing false still runs the
            // full notification sequence even though the field already holds false.
            tabDatiUlteriori_DefinizioneDati.IsVisibleOnWeb = isVisibleOnWeb;
            tabDatiUlteriori_DefinizioneDati.IsFocused = isFocused;
            // Every other scalar keeps its default: null for each nullable int, DateTime and
            // string property.
            return tabDatiUlteriori_DefinizioneDati;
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
                // Only the key setter compares before writing. Re-assigning the id it already
                // holds does nothing, so an unchanged key never reaches the change tracker, which
                // refuses key edits on an attached entity.
                if (_id != value) {
                    // The order matters. The hook sees the new value while _id still holds the old
                    // one, and ReportPropertyChanging lets the tracker capture the original value
                    // before the field is overwritten.
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    // For a non-nullable int, SetValidValue hands the value straight back, so the
                    // field gets exactly what was assigned.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    // Runs after the changed report, once the new value is in place. A partial
                    // method with no implementing declaration is not called at all, and its
                    // argument is not evaluated.
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the property marked EntityKeyProperty=true. It cannot be null and
        /// reads 0 on a fresh instance until a key is assigned.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// Hooks that another part of this partial class may implement. If OnidChanging throws, the
        /// exception leaves before the field or the tracker is touched.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoTabella {
            get {
                return _idTipoTabella;
            }
            set {
                // Unlike id, this setter has no equality check. Assigning the same value, null to
                // null included, still reports a change and runs both hooks.
                OnidTipoTabellaChanging(value);
                ReportPropertyChanging("idTipoTabella");
                // SetValidValue on a Nullable<int> passes null through unchanged, in line with
                // IsNullable=true on the attribute.
                _idTipoTabella = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoTabella");
                OnidTipoTabellaChanged();
            }
        }
        private Nullable<global::System.Int32> _idTipoTabella;
        partial void OnidTipoTabellaChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoTabellaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idGruppo {
            get {
                return _idGruppo;
            }
            set {
                // This setter writes only the field and the reports. It does not touch the
                // tabDatiUlteriori_Gruppi navigation property, which goes through the relationship
                // manager.
                OnidGruppoChanging(value);
                ReportPropertyChanging("idGruppo");
                _idGruppo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGruppo");
                OnidGruppoChanged();
            }
        }
        private Nullable<global::System.Int32> _idGruppo;
        partial void OnidGruppoChanging(Nullable<global::System.Int32> value);
        partial void OnidGruppoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Ordine {
            get {
                return _Ordine;
            }
            set {
                // No range check is applied: negative numbers, zero and null are all stored as
                // given.
                OnOrdineChanging(value);
                ReportPropertyChanging("Ordine");
                _Ordine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordine");
                OnOrdineChanged();
            }
        }
        private Nullable<global::System.Int32> _Ordine;
        partial void OnOrdineChanging(Nullable<global::System.Int32> value);
        partial void OnOrdineChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneCampo {
            get {
                return _DescrizioneCampo;
            }
            set {
                OnDescrizioneCampoChanging(value);
                ReportPropertyChanging("DescrizioneCampo");
                // The true argument tells SetValidValue that null is allowed, matching
                // IsNullable=true; with false it would throw on null. An empty string is kept as
                // empty, so null and empty remain distinct.
                _DescrizioneCampo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneCampo");
                OnDescrizioneCampoChanged();
            }
        }
        private global::System.String _DescrizioneCampo;
        partial void OnDescrizioneCampoChanging(global::System.String value);
        partial void OnDescrizioneCampoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TipoCampo {
            get {
                return _TipoCampo;
            }
            set {
                OnTipoCampoChanging(value);
                ReportPropertyChanging("TipoCampo");
                // Stored as a plain nullable int. This class maps the number to nothing, so its
                // meaning lies with the code that reads it.
                _TipoCampo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoCampo");
                OnTipoCampoChanged();
            }
        }
        private Nullable<global::System.Int32> _TipoCampo;
        partial void OnTipoCampoChanging(Nullable<global::System.Int32> value);
        partial void OnTipoCampoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TipoRappresentazione {
            get {
                return _TipoRappresentazione;
            }
            set {
                OnTipoRappresentazioneChanging(value);
                ReportPropertyChanging("TipoRappresentazione");
                _TipoRappresentazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoRappresentazione");
                OnTipoRappresentazioneChanged();
            }
        }
        private Nullable<global::System.Int32> _TipoRappresentazione;
        partial void OnTipoRappresentazioneChanging(Nullable<global::System.Int32> value);
        partial void OnTipoRappresentazioneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LunghezzaMax {
            get {
                return _LunghezzaMax;
            }
            set {
                OnLunghezzaMaxChanging(value);
                ReportPropertyChanging("LunghezzaMax");
                // No setter here compares any string length with this value. DescrizioneCampo
                // accepts whatever length it is given.
                _LunghezzaMax = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LunghezzaMax");
                OnLunghezzaMaxChanged();
            }
        }
        private Nullable<global::System.Int32> _LunghezzaMax;
        partial void OnLunghezzaMaxChanging(Nullable<global::System.Int32> value);
        partial void OnLunghezzaMaxChanged();
        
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
                // The DateTime is stored as given, Kind included. No time zone conversion or
                // rounding happens in the setter.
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
                // No other setter in this class writes DataAgg. It changes only when assigned
                // here.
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
                // Same null-permitting string write as DescrizioneCampo.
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
                // A separate stored number. The self-referencing navigation properties below read
                // and write through the relationship manager, not through this field.
                _ParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ParentID;
        partial void OnParentIDChanging(Nullable<global::System.Int32> value);
        partial void OnParentIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsVisibleOnWeb {
            get {
                return _IsVisibleOnWeb;
            }
            set {
                OnIsVisibleOnWebChanging(value);
                ReportPropertyChanging("IsVisibleOnWeb");
                // Non-nullable bool, so a fresh instance reads false until set. This is why the
                // factory takes it as a required argument.
                _IsVisibleOnWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsVisibleOnWeb");
                OnIsVisibleOnWebChanged();
            }
        }
        private global::System.Boolean _IsVisibleOnWeb;
        partial void OnIsVisibleOnWebChanging(global::System.Boolean value);
        partial void OnIsVisibleOnWebChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsFocused {
            get {
                return _IsFocused;
            }
            set {
                OnIsFocusedChanging(value);
                ReportPropertyChanging("IsFocused");
                // Also unguarded, so setting true twice reports two changes to the tracker.
                _IsFocused = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsFocused");
                OnIsFocusedChanged();
            }
        }
        private global::System.Boolean _IsFocused;
        partial void OnIsFocusedChanging(global::System.Boolean value);
        partial void OnIsFocusedChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_Dati")]
        public EntityCollection<tabDatiUlteriori_Dati> tabDatiUlteriori_Dati {
            get {
                // Returns the collection the relationship manager keeps for this relationship and
                // target role, and creates it empty on first read. Adding or removing items here
                // changes which tabDatiUlteriori_Dati rows are linked to this definition.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_Dati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_Dati");
            }
            set {
                // A null assignment is ignored, so this setter cannot clear the collection. A
                // non-null collection is handed to the relationship manager as this end, as
                // happens when a serializer restores the DataMember.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_Dati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_Dati", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_datiPredefiniti")]
        public EntityCollection<tabDatiUlteriori_datiPredefiniti> tabDatiUlteriori_datiPredefiniti {
            get {
                // The other end of this relationship is the tabDatiUlteriori_DefinizioneDati
                // reference on tabDatiUlteriori_datiPredefiniti. Adding a row here and setting
                // that reference to this definition describe the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_datiPredefiniti");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_datiPredefiniti", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati1")]
        public EntityCollection<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDati1 {
            get {
                // Many end of the self-referencing relationship, role
                // tabDatiUlteriori_DefinizioneDati1. It holds the definitions whose single end
                // points back to this one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati")]
        public tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati2 {
            get {
                // Single end of the same self-reference. Value is the one related definition, or
                // null when none is set or loaded. Example: setting
                // B.tabDatiUlteriori_DefinizioneDati2 to A puts B into
                // A.tabDatiUlteriori_DefinizioneDati1, and assigning null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDati2Reference {
            get {
                // Exposes the EntityReference itself rather than its Value, so callers can call
                // Load or check IsLoaded. Browsable(false) keeps it out of property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati");
            }
            set {
                // As with the collections, null is skipped and a non-null reference is installed
                // for this role.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi")]
        public tabDatiUlteriori_Gruppi tabDatiUlteriori_Gruppi {
            get {
                // Single end of the group link; the role name equals the target type name.
                // Assigning null detaches the group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabDatiUlteriori_Gruppi> tabDatiUlteriori_GruppiReference {
            get {
                // Returns the same EntityReference whose Value the tabDatiUlteriori_Gruppi
                // property reads, for explicit loading or inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi");
            }
            set {
                // Null-skipping initialization, as in the other reference setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi", value);
                }
            }
        }
        #endregion
    }
}
