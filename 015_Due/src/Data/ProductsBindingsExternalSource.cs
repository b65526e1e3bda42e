/*
 * Declares two Entity Framework entity classes of the Due.Data model.
 * ProductsBindingsExternalSource has a single Int32 key, ID, four audit columns, an Enabled flag
 * and three required strings. ProductsBindingsToExternalSource has a three-part key
 * (ProductBarcode, ExternalSourceID, ExternalSourceProductID) and the same four audit columns. In
 * both classes every scalar is non-nullable: value types hold their defaults until set, and string
 * setters pass false to SetValidValue, so a null reaching that call throws a ConstraintException.
 * Each factory assigns every column through its property setter, so those checks and change
 * notifications all run during construction.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    #region Entità
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="ProductsBindingsExternalSource")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ProductsBindingsExternalSource : EntityObject
    {
        #region Metodi di fabbrica
        
        /// <summary>
        /// Create a new ProductsBindingsExternalSource object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="shortName">Initial value of the ShortName property.</param>
        /// <param name="uri">Initial value of the Uri property.</param>
        public static ProductsBindingsExternalSource CreateProductsBindingsExternalSource(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.Boolean enabled, global::System.String name, global::System.String shortName, global::System.String uri)
        {
            // Columns are assigned in parameter order. If name, shortName or uri is null, the
            // first of those setters throws, and the partly filled object is never returned.
            ProductsBindingsExternalSource productsBindingsExternalSource = new ProductsBindingsExternalSource();
            // An id of 0 equals the field default, so the key guard skips notification and ID
            // stays 0. Any other value raises both notifications.
            productsBindingsExternalSource.ID = id;
            productsBindingsExternalSource.CreatedOn = createdOn;
            productsBindingsExternalSource.CreatedBy = createdBy;
            productsBindingsExternalSource.UpdatedOn = updatedOn;
            productsBindingsExternalSource.UpdatedBy = updatedBy;
            productsBindingsExternalSource.Enabled = enabled;
            productsBindingsExternalSource.Name = name;
            productsBindingsExternalSource.ShortName = shortName;
            productsBindingsExternalSource.Uri = uri;
            return productsBindingsExternalSource;
        }
        #endregion
        #region Proprietà scalari semplici
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Re-assigning the current key raises nothing. Only a different value goes through
                // the change notifications.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// The backing field is declared after its property in this file, but the property still
        /// reads and writes only this field.
        /// </summary>
        private global::System.Int32 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // The audit setters have no equality guard. Assigning the same timestamp again
                // still reports a change.
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// A non-nullable DateTime holds default(DateTime), which is DateTime.MinValue, until a
        /// value is assigned.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // The audit columns are plain values. This class fills none of them automatically,
                // and no ordering is enforced, so UpdatedOn earlier than CreatedOn is accepted.
                this.ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        /// <summary>
        /// This defaults to 0 until assigned.
        /// </summary>
        private global::System.Int32 _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private global::System.Int32 _UpdatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                // This is a plain two-state Boolean. Unlike the flags in PIZ_tabTestateComande, it
                // cannot be null.
                this.ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Enabled");
            }
        }
        private global::System.Boolean _Enabled;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing false makes SetValidValue throw a ConstraintException for null. An empty
                // string is not null, so it passes and is stored.
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                this.ReportPropertyChanging("ShortName");
                // This setter has the same null rule as Name. Nothing checks that ShortName is
                // shorter than Name or different from it.
                _ShortName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ShortName");
            }
        }
        private global::System.String _ShortName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Uri
        {
            get
            {
                return _Uri;
            }
            set
            {
                this.ReportPropertyChanging("Uri");
                // The Uri is kept as a plain string with no format parsing, so text such as "not a
                // uri" is accepted. Only null is rejected.
                _Uri = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Uri");
            }
        }
        private global::System.String _Uri;
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="ProductsBindingsToExternalSource")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ProductsBindingsToExternalSource : EntityObject
    {
        #region Metodi di fabbrica
        
        /// <summary>
        /// Create a new ProductsBindingsToExternalSource object.
        /// </summary>
        /// <param name="productBarcode">Initial value of the ProductBarcode property.</param>
        /// <param name="externalSourceID">Initial value of the ExternalSourceID property.</param>
        /// <param name="externalSourceProductID">Initial value of the ExternalSourceProductID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        public static ProductsBindingsToExternalSource CreateProductsBindingsToExternalSource(global::System.String productBarcode, global::System.Int32 externalSourceID, global::System.String externalSourceProductID, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy)
        {
            // Example: CreateProductsBindingsToExternalSource("ABC", 3, "X1", t, 5, t, 5) returns
            // a binding whose composite key is "ABC", 3 and "X1". The four audit columns are set
            // from the remaining arguments.
            ProductsBindingsToExternalSource productsBindingsToExternalSource = new ProductsBindingsToExternalSource();
            // The barcode field starts null, and the key setter compares with != before calling
            // SetValidValue. Passing null here therefore leaves the field null without a
            // ConstraintException, and the same holds for externalSourceProductID.
            productsBindingsToExternalSource.ProductBarcode = productBarcode;
            productsBindingsToExternalSource.ExternalSourceID = externalSourceID;
            productsBindingsToExternalSource.ExternalSourceProductID = externalSourceProductID;
            productsBindingsToExternalSource.CreatedOn = createdOn;
            productsBindingsToExternalSource.CreatedBy = createdBy;
            productsBindingsToExternalSource.UpdatedOn = updatedOn;
            productsBindingsToExternalSource.UpdatedBy = updatedBy;
            return productsBindingsToExternalSource;
        }
        #endregion
        #region Proprietà scalari semplici
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProductBarcode
        {
            get
            {
                return _ProductBarcode;
            }
            set
            {
                // String != compares contents, so assigning an equal string, even a different
                // instance, is ignored.
                if (_ProductBarcode != value)
                {
                    this.ReportPropertyChanging("ProductBarcode");
                    // This is reached only when the value differs. Replacing a non-null barcode
                    // with null throws a ConstraintException here, after ReportPropertyChanging
                    // has already run and before ReportPropertyChanged.
                    _ProductBarcode = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ProductBarcode");
                }
            }
        }
        private global::System.String _ProductBarcode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ExternalSourceID
        {
            get
            {
                return _ExternalSourceID;
            }
            set
            {
                // This key part is an Int32, so its default 0 is skipped by the guard just like an
                // unchanged value. Nothing in these classes ties it to an ExternalSource's ID.
                if (_ExternalSourceID != value)
                {
                    this.ReportPropertyChanging("ExternalSourceID");
                    _ExternalSourceID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ExternalSourceID");
                }
            }
        }
        private global::System.Int32 _ExternalSourceID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExternalSourceProductID
        {
            get
            {
                return _ExternalSourceProductID;
            }
            set
            {
                // This is the third key part and is guarded the same way as ProductBarcode. Two
                // bindings differ as keys if any one of the three parts differs.
                if (_ExternalSourceProductID != value)
                {
                    this.ReportPropertyChanging("ExternalSourceProductID");
                    _ExternalSourceProductID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ExternalSourceProductID");
                }
            }
        }
        private global::System.String _ExternalSourceProductID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // There is no equality guard here, unlike the key parts. Every assignment is
                // reported to the tracker.
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // This is an Int32 audit value that defaults to 0 until set by the factory or a
                // caller.
                this.ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.Int32 _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                // This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
                // This class does not refresh it on edits.
                this.ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                // This is set only when assigned. Editing other properties does not change
                // UpdatedBy.
                this.ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private global::System.Int32 _UpdatedBy;
        #endregion
    
    }
    #endregion
    
}
