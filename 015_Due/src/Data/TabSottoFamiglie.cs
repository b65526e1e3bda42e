/*
 * Maps one row of the TabSottoFamiglie entity set for the Entity Framework object context. It also
 * serializes the row through DataContract with reference preservation, so a graph that points back
 * to the same object is written once. Two integer properties form a composite entity key, and the
 * rest are nullable scalars. Every setter calls ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, which is how the change tracker
 * learns of edits. Related rows are reached through the RelationshipManager by relationship name
 * and role, so tabArticolis and TabFamiglie hold no fields of their own.
 */
namespace Due.Data
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabSottoFamiglie")]
    public class TabSottoFamiglie : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the two key values set, and every other property
        /// keeps its default of null. A new object already starts with both keys at 0, so passing 0
        /// raises no change notification but gives the same result.
        /// </summary>
        public static TabSottoFamiglie CreateTabSottoFamiglie(int idFamiglia, int idSottoFamiglia)
        {
            TabSottoFamiglie tabSottoFamiglie = new TabSottoFamiglie();
            tabSottoFamiglie.IdFamiglia = idFamiglia;
            tabSottoFamiglie.IdSottoFamiglia = idSottoFamiglia;
            return tabSottoFamiglie;
        }
        private int _IdFamiglia;
        /// <summary>
        /// First half of the composite entity key. The setter acts only when the value differs:
        /// assigning 7 over 7 raises nothing, while 7 to 9 reports changing, stores the value, then
        /// reports changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int IdFamiglia
        {
            get
            {
                return _IdFamiglia;
            }
            set
            {
                if (_IdFamiglia != value)
                {
                    // The changing notification must come before the write and the changed one
                    // after it. Entity Framework throws if a changed notification arrives without
                    // its changing partner, and it refuses a key change here on a tracked entity
                    // that is not in the added state.
                    ReportPropertyChanging("IdFamiglia");
                    _IdFamiglia = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdFamiglia");
                }
            }
        }
        private int _IdSottoFamiglia;
        /// <summary>
        /// Second half of the key. The pair (IdFamiglia, IdSottoFamiglia) identifies a row, so two
        /// objects with equal pairs clash when attached to one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int IdSottoFamiglia
        {
            get
            {
                return _IdSottoFamiglia;
            }
            set
            {
                if (_IdSottoFamiglia != value)
                {
                    ReportPropertyChanging("IdSottoFamiglia");
                    _IdSottoFamiglia = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdSottoFamiglia");
                }
            }
        }
        private string _NomeSottoFamiglia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NomeSottoFamiglia
        {
            get
            {
                return _NomeSottoFamiglia;
            }
            set
            {
                // Unlike the key setters, non-key setters have no equality guard, so assigning the
                // same name again still sends both notifications to the change tracker.
                ReportPropertyChanging("NomeSottoFamiglia");
                // The true argument lets SetValidValue accept null, matching IsNullable=true, so
                // the name can be cleared.
                _NomeSottoFamiglia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeSottoFamiglia");
            }
        }
        private string _Locked;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        /// <summary>
        /// Creation date and creation time are held in two separate nullable DateTime values.
        /// Nothing in this class combines or fills them, so both stay null unless a caller sets
        /// them.
        /// </summary>
        private Nullable<global::System.DateTime> _DataCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataCreaz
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
        private Nullable<global::System.DateTime> _OraCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataAgg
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
        private Nullable<global::System.DateTime> _OraAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        private string _UtenteUltimoAccesso;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        private string _Tipo_Permuta;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Tipo_Permuta
        {
            get
            {
                return _Tipo_Permuta;
            }
            set
            {
                ReportPropertyChanging("Tipo_Permuta");
                _Tipo_Permuta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tipo_Permuta");
            }
        }
        /// <summary>
        /// Fetched from the RelationshipManager under FK_tabArticoli_TabSottoFamiglie on every get.
        /// XmlIgnore and SoapIgnore keep XML serializers from walking into the related articles,
        /// while DataMember still includes them in DataContract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_TabSottoFamiglie", "tabArticoli")]
        public EntityCollection<tabArticoli> tabArticolis
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "tabArticoli");
            }
            set
            {
                // A null assignment is ignored and leaves the existing collection in place. A
                // non-null one goes to InitializeRelatedCollection, which attaches a collection
                // supplied from outside, as during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "tabArticoli", value);
                }
            }
        }
        /// <summary>
        /// Reads and writes the Value of the single reference toward TabFamiglie. The value is null
        /// until the related family is loaded or attached, and assigning null clears the link.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie")]
        public TabFamiglie TabFamiglie
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can load or inspect it, and
        /// Browsable(false) hides it from property grids. Null assignments are ignored, as with the
        /// collection.
        /// </summary>
        [DataMember()]
        [BrowsableAttribute(false)]
        public EntityReference<TabFamiglie> TabFamiglieReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie", value);
                }
            }
        }
    }
}
