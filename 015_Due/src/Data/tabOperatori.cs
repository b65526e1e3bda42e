/*
 * Maps one operator row to an Entity Framework entity with an integer key and four nullable
 * columns. It declares no navigation properties. Every setter reports the write to the object
 * context before and after storing the field, and the factory sets only the key.
 */
namespace Due.Data
{
    #region Contesti

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabOperatori")]
    [global::System.Serializable()]
    public class tabOperatori : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabOperatori object.
        /// </summary>
        /// <param name="idOperatore">Initial value of the IdOperatore property.</param>
        public static tabOperatori CreatetabOperatori(int idOperatore)
        {
            // Only the non-nullable key is required at creation. NomeOperatore, Locked, dataAgg
            // and UtenteUltimoAccesso stay null until assigned, which their IsNullable=true
            // mapping permits.
            tabOperatori tabOperatori = new tabOperatori();
            tabOperatori.IdOperatore = idOperatore;
            return tabOperatori;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// IdOperatore is the sole entity key, so two objects with the same value in one context
        /// stand for the same row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdOperatore
        {
            get
            {
                return _IdOperatore;
            }
            set
            {
                // Only a different value is reported. Reassigning the same IdOperatore sends no
                // notification.
                if (_IdOperatore != value)
                {
                    ReportPropertyChanging("IdOperatore");
                    _IdOperatore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdOperatore");
                }
            }
        }
        private int _IdOperatore;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NomeOperatore
        {
            get
            {
                return _NomeOperatore;
            }
            set
            {
                ReportPropertyChanging("NomeOperatore");
                // Passing true lets null through. No trimming or length check happens at this
                // level.
                _NomeOperatore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeOperatore");
            }
        }
        private string _NomeOperatore;
        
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
                // Locked is typed as a nullable string, so any text or null is stored without
                // conversion to a boolean.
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
                // The literal must be exactly dataAgg with a lower-case d, since the tracker looks
                // the member up by this name. tabOperazioni and tabPermessi spell their column
                // DataAgg.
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
                // Non-key setters have no equality guard, so assigning an unchanged value is still
                // reported to the tracker.
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
        #endregion
    }
    #endregion
}
