/*
 * Maps one row of the tabBollettari entity set in the Due.Data model onto an Entity Framework
 * EntityObject, so that an ObjectContext can track, persist and serialize it. Each property setter
 * wraps its field write between ReportPropertyChanging and ReportPropertyChanged, which is how the
 * change tracker learns which columns changed. The static factory builds an instance that carries
 * only its key.
 */
namespace Due.Data
{
    #region Entities
    #region tabBollettari
    /// <summary>
    /// Serializable and a DataContract with IsReference=true let the entity travel through both
    /// binary and data-contract serialization, and IsReference makes the serializer write a shared
    /// instance once and refer back to it instead of duplicating it.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabBollettari")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class tabBollettari : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Only the key is required, since every other column is nullable. The object initializer
        /// runs the ID setter, so for id 0 the equality guard sees no change, reports nothing, and
        /// the field keeps its default of 0.
        /// </summary>
        public static tabBollettari CreatetabBollettari(long id)
        {
            return new tabBollettari
            {
                ID = id
            };
        }
        #region Primitive Properties
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares before reporting, so reassigning the same value
                // raises no notifications. A real change is reported, and Entity Framework refuses
                // key changes on an entity already attached to a context.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // For a non-nullable value type SetValidValue has nothing to check and passes
                    // the value through.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private long _ID;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Bollettario
        {
            get
            {
                return _Bollettario;
            }
            set
            {
                // Non-key setters report unconditionally, so assigning an identical string still
                // goes through both change-tracking notifications.
                this.ReportPropertyChanging("Bollettario");
                // The true argument declares the column nullable, so null is accepted and stored
                // as is.
                _Bollettario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Bollettario");
            }
        }
        private global::System.String _Bollettario;
        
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
                // Null is a valid DataAgg and passes through unchanged.
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CodiceContabilita
        {
            get
            {
                return _CodiceContabilita;
            }
            set
            {
                this.ReportPropertyChanging("CodiceContabilita");
                _CodiceContabilita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceContabilita");
            }
        }
        private global::System.String _CodiceContabilita;
        #endregion
    }
    #endregion
    
    #endregion
}
