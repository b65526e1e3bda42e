/*
 * Maps one error record, keyed by the integer ID, as an Entity Framework entity. It holds required
 * audit and context columns plus optional numeric and text error details. The factory sets the
 * seven non-nullable columns through their setters. The error fields start out null and are set
 * afterwards. Every setter reports the change to the object context around the write, and the key
 * setter does so only when the value actually changes. Two collections, SyncToolHooks and
 * EventsLogs, expose the rows on the many side of associations with this entity. They are read
 * through the relationship manager rather than stored in fields.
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
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="Error")]
    public class Error : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Error object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="contextName">Initial value of the ContextName property.</param>
        /// <param name="contextDescription">Initial value of the ContextDescription property.</param>
        public static Error CreateError(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String contextName, global::System.String contextDescription)
        {
            // Returns a detached entity with ID, the four audit columns, ContextName and
            // ContextDescription set. ErrorNumber, ErrorSeverity, ErrorState, ErrorLine,
            // ErrorProcedure and ErrorMessage remain null until assigned.
            Error error = new Error();
            error.ID = id;
            error.CreatedOn = createdOn;
            error.CreatedBy = createdBy;
            error.UpdatedOn = updatedOn;
            error.UpdatedBy = updatedBy;
            // Both context strings are required, so a null for either throws a constraint
            // exception inside the factory.
            error.ContextName = contextName;
            error.ContextDescription = contextDescription;
            return error;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Compares before reporting, so assigning the same ID to a tracked entity does not
                // trip Entity Framework's rule against key changes.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // The integer overload has no null to reject and returns the value as given.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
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
                // Non-key setters always raise both notifications, even for an unchanged value.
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
                // Any integer is accepted; no range or existence check is made here.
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
                this.ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private global::System.Int32 _UpdatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContextName
        {
            get
            {
                return _ContextName;
            }
            set
            {
                this.ReportPropertyChanging("ContextName");
                // The false argument makes this column required, so null is rejected before the
                // field changes.
                _ContextName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ContextName");
            }
        }
        private global::System.String _ContextName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContextDescription
        {
            get
            {
                return _ContextDescription;
            }
            set
            {
                this.ReportPropertyChanging("ContextDescription");
                // Same required-string rule as ContextName.
                _ContextDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ContextDescription");
            }
        }
        private global::System.String _ContextDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ErrorNumber
        {
            get
            {
                return _ErrorNumber;
            }
            set
            {
                this.ReportPropertyChanging("ErrorNumber");
                // The nullable overload lets null through, so an error can be recorded without a
                // number.
                _ErrorNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ErrorNumber");
            }
        }
        private Nullable<global::System.Int32> _ErrorNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ErrorSeverity
        {
            get
            {
                return _ErrorSeverity;
            }
            set
            {
                this.ReportPropertyChanging("ErrorSeverity");
                // Like ErrorNumber, null is kept, and no range is enforced on the value.
                _ErrorSeverity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ErrorSeverity");
            }
        }
        private Nullable<global::System.Int32> _ErrorSeverity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ErrorState
        {
            get
            {
                return _ErrorState;
            }
            set
            {
                this.ReportPropertyChanging("ErrorState");
                // Optional integer; null and any int value are stored unchanged.
                _ErrorState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ErrorState");
            }
        }
        private Nullable<global::System.Int32> _ErrorState;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorProcedure
        {
            get
            {
                return _ErrorProcedure;
            }
            set
            {
                this.ReportPropertyChanging("ErrorProcedure");
                // The true argument marks the column nullable, so null is stored rather than
                // rejected.
                _ErrorProcedure = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ErrorProcedure");
            }
        }
        private global::System.String _ErrorProcedure;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ErrorLine
        {
            get
            {
                return _ErrorLine;
            }
            set
            {
                this.ReportPropertyChanging("ErrorLine");
                // Optional; the value is reported as changed even if it equals the current one.
                _ErrorLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ErrorLine");
            }
        }
        private Nullable<global::System.Int32> _ErrorLine;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                this.ReportPropertyChanging("ErrorMessage");
                // Nullable text; any string or null is stored as given.
                _ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ErrorMessage");
            }
        }
        private global::System.String _ErrorMessage;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooks_Errors", "SyncToolHook")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.SyncToolHook> SyncToolHooks
        {
            get
            {
                // Resolves the SyncToolHook end of the association by its namespace-qualified
                // name. That string has to match the attribute above and the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.SyncToolHook>("Due.Data.FK_SyncToolHooks_Errors", "SyncToolHook");
            }
            set
            {
                // A null assignment is ignored and keeps the current collection. A non-null one is
                // attached through InitializeRelatedCollection, as when a deserializer supplies
                // the collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.SyncToolHook>("Due.Data.FK_SyncToolHooks_Errors", "SyncToolHook", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_EventsLog_Errors", "EventsLog")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.EventsLog> EventsLogs
        {
            get
            {
                // Same pattern over the EventsLog association; the two collections are independent
                // and share no state.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.EventsLog>("Due.Data.FK_EventsLog_Errors", "EventsLog");
            }
            set
            {
                // The same null guard as SyncToolHooks applies, so a null never replaces the
                // existing EventsLog collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.EventsLog>("Due.Data.FK_EventsLog_Errors", "EventsLog", value);
                }
            }
        }
    
        #endregion
    }
    
    #endregion
    
}
#pragma warning restore 1591
