/*
 * Defines the tabCategorie entity of the Due.Data model as an Entity Framework EntityObject with
 * an integer key, several nullable string, date-time and integer columns, and a navigation
 * collection for the FK_tabArticoli_tabCategorie relationship. Scalar setters notify the change
 * tracker before and after each write, so an attached ObjectContext knows which columns to send on
 * save. The navigation property holds no field of its own and reads or initializes its collection
 * through the RelationshipManager. Construction goes through the static factory, which sets only
 * the key.
 */
namespace Due.Data
{
    #region Entities
    #region tabCategorie
    /// <summary>
    /// Because this entity exposes a navigation collection, reference tracking lets the
    /// data-contract serializer write an instance once and refer back to it when the graph reaches
    /// it again, rather than repeating it or looping.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabCategorie")]
    public class tabCategorie : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a detached category with only idCategoria set, so every other property stays null
        /// and the article collection starts empty.
        /// </summary>
        public static tabCategorie CreatetabCategorie(global::System.Int32 idCategoria)
        {
            // Inside the object initializer the left idCategoria names the new object's property
            // and the right one is the parameter, even though they share a name.
            return new tabCategorie
            {
                idCategoria = idCategoria
            };
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 idCategoria
        {
            get
            {
                return _idCategoria;
            }
            set
            {
                // As with any key, a same-value assignment is skipped without notifications, while
                // a real change on an attached entity is rejected by Entity Framework when it is
                // reported.
                if (_idCategoria != value)
                {
                    this.ReportPropertyChanging("idCategoria");
                    // SetValidValue passes a plain Int32 through unchanged.
                    _idCategoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idCategoria");
                }
            }
        }
        private global::System.Int32 _idCategoria;
        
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
                // Reported even when the new name equals the old one, because there is no equality
                // guard here.
                this.ReportPropertyChanging("NomeCategoria");
                // The true flag marks the column nullable, so a null name is stored rather than
                // rejected.
                _NomeCategoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeCategoria");
            }
        }
        private global::System.String _NomeCategoria;
        
        /// <summary>
        /// Locked is a nullable string, not a flag type, and whatever text it holds is passed
        /// through without interpretation here.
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
        /// DataCreaz and OraCreaz are separate nullable columns written independently, so nothing
        /// here keeps them consistent, and either one can be null while the other is set.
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
                this.ReportPropertyChanging("DataCreaz");
                _DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
        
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
                this.ReportPropertyChanging("OraCreaz");
                _OraCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        private global::System.Nullable<global::System.DateTime> _OraCreaz;
        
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
                this.ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        
        /// <summary>
        /// DataAgg and OraAgg follow the same pattern, with each part assigned and reported on its
        /// own.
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
                this.ReportPropertyChanging("OraAgg");
                _OraAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _OraAgg;
        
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
        /// A null idCategoriaWeb is allowed and is stored as is.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCategoriaWeb
        {
            get
            {
                return _idCategoriaWeb;
            }
            set
            {
                this.ReportPropertyChanging("idCategoriaWeb");
                _idCategoriaWeb = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCategoriaWeb");
            }
        }
        private global::System.Nullable<global::System.Int32> _idCategoriaWeb;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
        /// DataMember keeps it in data-contract serialization, so only that path carries the
        /// related articles along.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_tabCategorie", "tabArticoli")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tabArticoli> tabArticolis
        {
            get
            {
                // The lookup uses the fully qualified relationship name and the "tabArticoli" end,
                // and both strings must match the model metadata or the call fails at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabCategorie", "tabArticoli");
            }
            set
            {
                // Assigning null is ignored, so it neither clears the collection nor removes the
                // relationship. A non-null value, such as one produced by a deserializer, is
                // handed to InitializeRelatedCollection to bind it to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabCategorie", "tabArticoli", value);
                }
            }
        }
    }
    #endregion
    
    #endregion
}
