/*
 * Maps one row of tabSottoCategorie for the Entity Framework object context, keyed by the pair
 * idCategoria and idSottoCategoria, with nullable name, lock, audit and web-id fields. Scalar
 * setters report changing, store through StructuralObject.SetValidValue and report changed; only
 * the key setters skip this when the value is equal. Related data lives in the
 * RelationshipManager: a collection of tabArticoli, plus a self-relationship that links one
 * sub-category to another and is reached from either end through tabSottoCategorie1 and
 * tabSottoCategorie2.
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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabSottoCategorie")]
    public class tabSottoCategorie : EntityObject
    {
        /// <summary>
        /// Creates a detached entity with only the composite key set. The web ids, name and dates
        /// stay null, and both self-references start empty.
        /// </summary>
        public static tabSottoCategorie CreatetabSottoCategorie(int idCategoria, int idSottoCategoria)
        {
            tabSottoCategorie tabSottoCategorie = new tabSottoCategorie();
            tabSottoCategorie.idCategoria = idCategoria;
            tabSottoCategorie.idSottoCategoria = idSottoCategoria;
            return tabSottoCategorie;
        }
        private int _idCategoria;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idCategoria
        {
            get
            {
                return _idCategoria;
            }
            set
            {
                // Equality guard: setting 4 over 4 raises nothing, while 4 to 6 raises both
                // notifications.
                if (_idCategoria != value)
                {
                    // Changing must come before the write and changed after it. Entity Framework
                    // refuses a key change on a tracked entity outside the added state when this
                    // changing notification fires.
                    ReportPropertyChanging("idCategoria");
                    _idCategoria = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCategoria");
                }
            }
        }
        private int _idSottoCategoria;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idSottoCategoria
        {
            get
            {
                return _idSottoCategoria;
            }
            set
            {
                if (_idSottoCategoria != value)
                {
                    ReportPropertyChanging("idSottoCategoria");
                    _idSottoCategoria = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSottoCategoria");
                }
            }
        }
        private string _NomeSottoCategoria;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NomeSottoCategoria
        {
            get
            {
                return _NomeSottoCategoria;
            }
            set
            {
                // No equality guard here, so reassigning the same name still reports a change.
                ReportPropertyChanging("NomeSottoCategoria");
                // The true argument permits null, matching IsNullable=true.
                _NomeSottoCategoria = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeSottoCategoria");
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
        private Nullable<global::System.DateTime> _DataCreaz;
        /// <summary>
        /// Creation and update dates and times are four separate nullable values that only callers
        /// fill.
        /// </summary>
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
        private Nullable<int> _idCategoriaWeb;
        /// <summary>
        /// Two nullable ints stored alongside the local key. Nothing in this class checks them
        /// against the key or against each other, and either can be null on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idCategoriaWeb
        {
            get
            {
                return _idCategoriaWeb;
            }
            set
            {
                ReportPropertyChanging("idCategoriaWeb");
                _idCategoriaWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoriaWeb");
            }
        }
        private Nullable<int> _idSottoCategoriaWeb;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idSottoCategoriaWeb
        {
            get
            {
                return _idSottoCategoriaWeb;
            }
            set
            {
                ReportPropertyChanging("idSottoCategoriaWeb");
                _idSottoCategoriaWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSottoCategoriaWeb");
            }
        }
        /// <summary>
        /// Articles linked through FK_tabArticoli_tabSottoCategorie, fetched from the
        /// RelationshipManager on every get. XML and SOAP serializers skip this property, but
        /// DataContract serialization does not.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_tabSottoCategorie", "tabArticoli")]
        public EntityCollection<tabArticoli> tabArticolis
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabArticoli");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which attaches a collection supplied from outside,
                // as during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabArticoli", value);
                }
            }
        }
        /// <summary>
        /// One end of FK_tabSottoCategorie_tabSottoCategorie, with role tabSottoCategorie1. Both
        /// ends of this self-relationship are single references, so a sub-category links to at most
        /// one other through each role, and assigning null clears the link.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1")]
        public tabSottoCategorie tabSottoCategorie1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the tabSottoCategorie1 role so the link can be
        /// loaded or inspected, and Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<tabSottoCategorie> tabSottoCategorie1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1", value);
                }
            }
        }
        /// <summary>
        /// The opposite end of the same self-relationship. The property is named tabSottoCategorie2
        /// but its role string is tabSottoCategorie, so renaming the property leaves the mapping
        /// intact while editing the string breaks it.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie")]
        public tabSottoCategorie tabSottoCategorie2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for the tabSottoCategorie role. Null assignments here are ignored, so
        /// the link is removed by setting tabSottoCategorie2 to null rather than this property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<tabSottoCategorie> tabSottoCategorie2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie", value);
                }
            }
        }
    }
}
