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
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CultureInfoContextsUsage")]
    public class CultureInfoContextsUsage : System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CultureInfoContextsUsage object.
        /// </summary>
        /// <param name="cultureName">Initial value of the CultureName property.</param>
        /// <param name="contextID">Initial value of the ContextID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        public static CultureInfoContextsUsage CreateCultureInfoContextsUsage(global::System.String cultureName, global::System.Int32 contextID, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy)
        {
            // Builds a detached entity and sets only the six non-nullable scalar columns; both
            // navigation references stay empty until assigned or loaded. Because each assignment
            // runs the public setter, a null cultureName throws here rather than at save time.
            CultureInfoContextsUsage cultureInfoContextsUsage = new CultureInfoContextsUsage();
            // The two key parts come first, so the instance has its full identity before the audit
            // columns are filled.
            cultureInfoContextsUsage.CultureName = cultureName;
            cultureInfoContextsUsage.ContextID = contextID;
            cultureInfoContextsUsage.CreatedOn = createdOn;
            cultureInfoContextsUsage.CreatedBy = createdBy;
            cultureInfoContextsUsage.UpdatedOn = updatedOn;
            cultureInfoContextsUsage.UpdatedBy = updatedBy;
            return cultureInfoContextsUsage;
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
                // Key setters skip the work when the value is unchanged. Entity Framework rejects
                // a key change on an entity it tracks, so re-assigning the same key, for example
                // ContextID 5 over 5, must not trigger the change report.
                if (_CultureName != value)
                {
                    // The order matters: Changing lets the tracker capture the original value,
                    // then the field is written, then Changed marks the property modified.
                    this.ReportPropertyChanging("CultureName");
                    // The false argument means the column is not nullable, so a null string raises
                    // a constraint exception before the field is touched.
                    _CultureName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CultureName");
                }
            }
        }
        /// <summary>
        /// Backing store for the text half of the composite key; it is null until the factory or a
        /// materializer sets it.
        /// </summary>
        private global::System.String _CultureName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                // Same guard as the text key part, for the integer half of the composite key.
                if (_ContextID != value)
                {
                    this.ReportPropertyChanging("ContextID");
                    // The integer overload has no null to reject and hands the value back.
                    _ContextID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContextID");
                }
            }
        }
        private global::System.Int32 _ContextID;
    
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
                // Non-key setters report a change even when the new value equals the old one. The
                // column is therefore flagged as modified and is included in the next update.
                this.ReportPropertyChanging("CreatedOn");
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
                // Same reporting pattern; a default of 0 is accepted, since no range is checked
                // here.
                this.ReportPropertyChanging("CreatedBy");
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
                // A default DateTime is not rejected by this setter either.
                this.ReportPropertyChanging("UpdatedOn");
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
                // Last audit column filled by the factory; the same Changing, write, Changed
                // sequence applies.
                this.ReportPropertyChanging("UpdatedBy");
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::Due.Data.CultureInfoContext CultureInfoContext
        {
            get
            {
                // Reads through the relationship manager by the fully qualified association name
                // plus the target role. The string must match the model exactly, or the lookup
                // fails at run time. It returns whatever entity the reference currently holds.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext").Value;
            }
            // Assigning the related entity goes through the same EntityReference, so the
            // relationship manager keeps both ends of the association in step.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.CultureInfoContext> CultureInfoContextReference
        {
            get
            {
                // Exposes the EntityReference object itself, so callers can load it or read its
                // key without touching the entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext");
            }
            set
            {
                // A null assignment is silently ignored and leaves the current reference in place.
                // A non-null one is handed to InitializeRelatedReference, which attaches a
                // reference supplied from outside, such as one produced by deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::Due.Data.CultureInfoDefinition CultureInfoDefinition
        {
            get
            {
                // Same lookup as the context navigation, but over the association with
                // CultureInfoDefinition. That association's other end is the
                // CultureInfoContextsUsages collection on CultureInfoDefinition.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.CultureInfoDefinition> CultureInfoDefinitionReference
        {
            get
            {
                // The role name "CultureInfoDefinition" here and "CultureInfoContextsUsage" on the
                // other entity's collection name the two ends of one association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition");
            }
            set
            {
                // As with the context reference, a null is dropped and only a non-null reference
                // is initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition", value);
                }
            }
        }
    
        #endregion
    }
    
    #endregion
    
}
#pragma warning restore 1591
