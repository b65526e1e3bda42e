/*
 * Maps one culture record, keyed by CultureName, holding language and country codes, several name
 * variants and audit columns, as an Entity Framework entity. The static factory sets every scalar
 * column, all of which are non-nullable. Each setter runs its value through SetValidValue, with
 * change reports before and after the write, so the object context can track edits. The entity
 * sits on the one side of two associations. It exposes related I18NData rows and
 * CultureInfoContextsUsage rows as collections held by the relationship manager rather than in
 * fields. The serialization attributes keep object identity in data-contract graphs and hide the
 * collections from XML and SOAP serializers.
 */
#pragma warning disable 1591

using System;

namespace Due.Data
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CultureInfoDefinition")]
    public class CultureInfoDefinition : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CultureInfoDefinition object.
        /// </summary>
        /// <param name="cultureName">Initial value of the CultureName property.</param>
        /// <param name="languageCode2">Initial value of the LanguageCode2 property.</param>
        /// <param name="countryRegion2">Initial value of the CountryRegion2 property.</param>
        /// <param name="displayName">Initial value of the DisplayName property.</param>
        /// <param name="englishName">Initial value of the EnglishName property.</param>
        /// <param name="nativeName">Initial value of the NativeName property.</param>
        /// <param name="simpleDisplayName">Initial value of the SimpleDisplayName property.</param>
        /// <param name="simpleEnglishName">Initial value of the SimpleEnglishName property.</param>
        /// <param name="simpleNativeName">Initial value of the SimpleNativeName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        public static CultureInfoDefinition CreateCultureInfoDefinition(global::System.String cultureName, global::System.String languageCode2, global::System.String countryRegion2, global::System.String displayName, global::System.String englishName, global::System.String nativeName, global::System.String simpleDisplayName, global::System.String simpleEnglishName, global::System.String simpleNativeName, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy)
        {
            // Returns a new detached entity with all thirteen scalar columns set. None of them are
            // nullable, so passing null for any of the nine strings throws a constraint exception
            // during the call. For example, a null nativeName throws on the sixth assignment. The
            // two collections are left empty.
            CultureInfoDefinition cultureInfoDefinition = new CultureInfoDefinition();
            // The key is assigned first; the remaining columns follow in declaration order, and
            // that order has no effect on the result.
            cultureInfoDefinition.CultureName = cultureName;
            cultureInfoDefinition.LanguageCode2 = languageCode2;
            cultureInfoDefinition.CountryRegion2 = countryRegion2;
            cultureInfoDefinition.DisplayName = displayName;
            cultureInfoDefinition.EnglishName = englishName;
            cultureInfoDefinition.NativeName = nativeName;
            cultureInfoDefinition.SimpleDisplayName = simpleDisplayName;
            cultureInfoDefinition.SimpleEnglishName = simpleEnglishName;
            cultureInfoDefinition.SimpleNativeName = simpleNativeName;
            // The four audit values are copied as given; the factory does not supply the current
            // time or a user id.
            cultureInfoDefinition.CreatedOn = createdOn;
            cultureInfoDefinition.CreatedBy = createdBy;
            cultureInfoDefinition.UpdatedOn = updatedOn;
            cultureInfoDefinition.UpdatedBy = updatedBy;
            return cultureInfoDefinition;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CultureName
        {
            get
            {
                return _CultureName;
            }
            set
            {
                // Only the key setter compares before reporting. A tracked entity cannot change
                // its key, so assigning an identical culture name must be a no-op.
                if (_CultureName != value)
                {
                    // Changing is raised before the write, so the tracker can still see the old
                    // key value.
                    this.ReportPropertyChanging("CultureName");
                    // Passing false marks the column as required, so a null culture name is
                    // rejected with a constraint exception.
                    _CultureName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CultureName");
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key; the getter returns it directly.
        /// </summary>
        private global::System.String _CultureName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LanguageCode2
        {
            get
            {
                return _LanguageCode2;
            }
            set
            {
                // No equality check here, so assigning the same code again still reports a change
                // and marks the column modified.
                this.ReportPropertyChanging("LanguageCode2");
                // Required column, so null is rejected. The length of the code is not checked
                // here; only null is rejected.
                _LanguageCode2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LanguageCode2");
            }
        }
        private global::System.String _LanguageCode2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CountryRegion2
        {
            get
            {
                return _CountryRegion2;
            }
            set
            {
                // Like LanguageCode2, this setter raises both notifications on every assignment.
                this.ReportPropertyChanging("CountryRegion2");
                // An empty string passes, because SetValidValue with false only rejects null.
                _CountryRegion2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CountryRegion2");
            }
        }
        private global::System.String _CountryRegion2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                // Each of the name columns uses this same Changing, validate, Changed sequence.
                this.ReportPropertyChanging("DisplayName");
                // A null display name throws before the field or the change report is completed.
                _DisplayName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DisplayName");
            }
        }
        private global::System.String _DisplayName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EnglishName
        {
            get
            {
                return _EnglishName;
            }
            set
            {
                this.ReportPropertyChanging("EnglishName");
                // Required; setting null after creation throws just as it would in the factory.
                _EnglishName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EnglishName");
            }
        }
        private global::System.String _EnglishName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NativeName
        {
            get
            {
                return _NativeName;
            }
            set
            {
                this.ReportPropertyChanging("NativeName");
                // The same rules as the other name columns apply.
                _NativeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NativeName");
            }
        }
        private global::System.String _NativeName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SimpleDisplayName
        {
            get
            {
                return _SimpleDisplayName;
            }
            set
            {
                this.ReportPropertyChanging("SimpleDisplayName");
                // SimpleDisplayName, SimpleEnglishName and SimpleNativeName are independent
                // columns; setting one does not derive or update the others.
                _SimpleDisplayName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SimpleDisplayName");
            }
        }
        private global::System.String _SimpleDisplayName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SimpleEnglishName
        {
            get
            {
                return _SimpleEnglishName;
            }
            set
            {
                this.ReportPropertyChanging("SimpleEnglishName");
                // Null is rejected; any non-null text is stored unchanged.
                _SimpleEnglishName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SimpleEnglishName");
            }
        }
        private global::System.String _SimpleEnglishName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SimpleNativeName
        {
            get
            {
                return _SimpleNativeName;
            }
            set
            {
                this.ReportPropertyChanging("SimpleNativeName");
                // Last of the nine required strings; the value is stored exactly as given.
                _SimpleNativeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SimpleNativeName");
            }
        }
        private global::System.String _SimpleNativeName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // The DateTime overload has no null case to enforce, and the value is stored as
                // passed.
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                // Any integer is accepted, including 0 or negative values; no range is checked.
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.Int32 _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedOn");
                // Like CreatedOn, this column is not set automatically on change; callers must
                // assign it themselves.
                _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedBy");
                // Same unconditional change reporting as the other audit columns.
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private global::System.Int32 _UpdatedBy;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_I18NData_Cultures1", "I18NData")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.I18NData> I18NData
        {
            get
            {
                // Returns the I18NData collection on the many side of the association named in the
                // attribute. The string passed here is that association name qualified with the
                // model namespace. Both must match the model, or the relationship manager cannot
                // resolve the end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.I18NData>("Due.Data.FK_I18NData_Cultures1", "I18NData");
            }
            set
            {
                // A null assignment leaves the existing collection untouched. A non-null one is
                // handed to InitializeRelatedCollection, which attaches a collection supplied from
                // outside, such as one rebuilt by deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.I18NData>("Due.Data.FK_I18NData_Cultures1", "I18NData", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoContextsUsage")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.CultureInfoContextsUsage> CultureInfoContextsUsages
        {
            get
            {
                // This is the inverse end of the reference
                // CultureInfoContextsUsage.CultureInfoDefinition. Adding a usage here and setting
                // the definition on the usage update the same association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.CultureInfoContextsUsage>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoContextsUsage");
            }
            set
            {
                // Same null guard as the I18NData collection: only a non-null collection is
                // initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.CultureInfoContextsUsage>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoContextsUsage", value);
                }
            }
        }
    
        #endregion
    }
    
    #endregion
    
}
#pragma warning restore 1591
