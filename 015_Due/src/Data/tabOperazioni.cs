/*
 * Maps one operation row to an Entity Framework entity keyed by a 64-bit CodiceOP. Its name,
 * description, idKey, last-user and update-date columns are all nullable. Setters report each
 * write to the object context before and after changing the backing field, and the factory returns
 * an object with only the key set. No navigation properties are declared on this type.
 */
namespace Due.Data
{
    #region Contesti

    /// <summary>
    /// IsReference=true preserves object identity under data-contract serialization. Serializable
    /// also permits binary serialization of the entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabOperazioni")]
    [global::System.Serializable()]
    public class tabOperazioni : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabOperazioni object.
        /// </summary>
        /// <param name="codiceOP">Initial value of the CodiceOP property.</param>
        public static tabOperazioni CreatetabOperazioni(long codiceOP)
        {
            tabOperazioni tabOperazioni = new tabOperazioni();
            // CodiceOP is a long, so an int argument widens implicitly; for example, 42 becomes
            // 42L.
            tabOperazioni.CodiceOP = codiceOP;
            return tabOperazioni;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Only CodiceOP is marked EntityKeyProperty. idKey is an ordinary nullable column with
        /// EntityKeyProperty=false and takes no part in identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long CodiceOP
        {
            get
            {
                return _CodiceOP;
            }
            set
            {
                // The equality guard means setting CodiceOP to its current value sends no
                // notifications. Only a new value is reported.
                if (_CodiceOP != value)
                {
                    ReportPropertyChanging("CodiceOP");
                    _CodiceOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CodiceOP");
                }
            }
        }
        private long _CodiceOP;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                ReportPropertyChanging("Nome");
                // Strings are stored as given. The true argument only makes null legal; it does
                // not trim or limit length.
                _Nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nome");
            }
        }
        private string _Nome;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                ReportPropertyChanging("Descrizione");
                _Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        private string _Descrizione;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string idKey
        {
            get
            {
                return _idKey;
            }
            set
            {
                ReportPropertyChanging("idKey");
                // There is no guard here, so assigning the same idKey again still reports a change
                // to the tracker.
                _idKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idKey");
            }
        }
        private string _idKey;
        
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
        
        /// <summary>
        /// This class spells the column DataAgg with a capital D, and the names passed to the
        /// change reports use the same spelling. Both must stay equal to the property name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                ReportPropertyChanging("DataAgg");
                // Null is a valid value for this Nullable<DateTime>, matching IsNullable=true.
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        #endregion
    }
    #endregion
}
