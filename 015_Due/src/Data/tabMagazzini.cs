/*
 * Maps one warehouse row to an Entity Framework entity that has an integer key, nullable text and
 * date columns, and a one-to-many link to tabGiacenze rows. Each scalar setter writes its backing
 * field between two change reports to the object context. The factory fills only the key. The
 * navigation property holds no field of its own: it reads and writes through the relationship
 * manager inherited from EntityObject, selected by the association name.
 */
namespace Due.Data
{
    #region Contesti

    /// <summary>
    /// IsReference keeps object identity under data-contract serialization, so a warehouse and the
    /// stock rows that point back to it are written once instead of recursing. The EDM attribute
    /// binds this class to the model type by namespace and name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabMagazzini")]
    [global::System.Serializable()]
    public class tabMagazzini : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabMagazzini object.
        /// </summary>
        /// <param name="idMagazzino">Initial value of the IdMagazzino property.</param>
        public static tabMagazzini CreatetabMagazzini(int idMagazzino)
        {
            tabMagazzini tabMagazzini = new tabMagazzini();
            tabMagazzini.IdMagazzino = idMagazzino;
            return tabMagazzini;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes IdMagazzino the identity the object context uses for this
        /// row and for the tabGiacenze association.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                // Assigning the key its current value returns without any change report, so
                // re-setting the same id is not reported as a key change.
                if (_IdMagazzino != value)
                {
                    // Changing must be reported before the field is written and Changed after it,
                    // so the tracker can capture the old value. The string passed must equal the
                    // property name.
                    ReportPropertyChanging("IdMagazzino");
                    _IdMagazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdMagazzino");
                }
            }
        }
        private int _IdMagazzino;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Magazzino
        {
            get
            {
                return _Magazzino;
            }
            set
            {
                ReportPropertyChanging("Magazzino");
                // The second argument true makes null legal, matching IsNullable=true. With false,
                // SetValidValue rejects a null string.
                _Magazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Magazzino");
            }
        }
        private string _Magazzino;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                ReportPropertyChanging("Locked");
                _Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        private string _Locked;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                ReportPropertyChanging("dataAgg");
                _dataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataAgg;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string codice
        {
            get
            {
                return _codice;
            }
            set
            {
                ReportPropertyChanging("codice");
                _codice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codice");
            }
        }
        private string _codice;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// DataMember keeps the stock collection in data-contract output, while XmlIgnore and
        /// SoapIgnore drop it from XML and SOAP serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabGiacenze_tabMagazzini", "tabGiacenze")]
        public global::System.Data.Objects.DataClasses.EntityCollection<tabGiacenze> tabGiacenzes
        {
            get
            {
                // Each get asks the relationship manager for the collection. It contains only rows
                // already loaded or attached, so an empty collection does not show that the
                // warehouse has no stock rows.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabGiacenze>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabGiacenze");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection under the same association and role strings used by
                // the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabGiacenze>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabGiacenze", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
