/*
 * Carries three required strings, Barcode, Description and Motivation, as an Entity Framework
 * complex type with no key. The factory sets all three through their setters. Each setter rejects
 * null with a ConstraintException thrown by StructuralObject.SetValidValue, while empty strings
 * are accepted.
 */
#pragma warning disable 1591

namespace Due.Data
{
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetFifoDataSet_Result")]
    public partial class GetFifoDataSet_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        /// <summary>
        /// Create a new GetFifoDataSet_Result object.
        /// </summary>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="motivation">Initial value of the Motivation property.</param>
        public static GetFifoDataSet_Result CreateGetFifoDataSet_Result(global::System.String barcode, global::System.String description, global::System.String motivation)
        {
            // Assignments run in parameter order. With arguments ("A", null, "B"), Barcode is set,
            // the Description setter throws ConstraintException, Motivation is never assigned, and
            // no object is returned.
            GetFifoDataSet_Result getFifoDataSet_Result = new GetFifoDataSet_Result();
            getFifoDataSet_Result.Barcode = barcode;
            getFifoDataSet_Result.Description = description;
            getFifoDataSet_Result.Motivation = motivation;
            return getFifoDataSet_Result;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Barcode
        {
            // Barcode is non-nullable, but an instance built with the parameterless constructor
            // returns null here until it is assigned.
            get
            {
                return _Barcode;
            }
            set
            {
                OnBarcodeChanging(value);
                ReportPropertyChanging("Barcode");
                // false forbids null. The exception comes after ReportPropertyChanging has fired
                // and leaves _Barcode unchanged.
                _Barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Barcode");
                OnBarcodeChanged();
            }
        }
        /// <summary>
        /// Backing store for Barcode, null by default.
        /// </summary>
        private global::System.String _Barcode;
        partial void OnBarcodeChanging(global::System.String value);
        partial void OnBarcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            // Description is under the same rule: required, so null is rejected and empty text is
            // allowed.
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // A null value throws here, and the field keeps its previous value.
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Motivation
        {
            // Motivation is the last required string the factory sets. A null value for it aborts
            // the factory after the other two are already assigned.
            get
            {
                return _Motivation;
            }
            set
            {
                OnMotivationChanging(value);
                ReportPropertyChanging("Motivation");
                // Null throws ConstraintException. Any non-null text is stored verbatim.
                _Motivation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Motivation");
                OnMotivationChanged();
            }
        }
        /// <summary>
        /// Backing store for Motivation, null until assigned.
        /// </summary>
        private global::System.String _Motivation;
        partial void OnMotivationChanging(global::System.String value);
        partial void OnMotivationChanged();
    }
}
#pragma warning restore 1591
