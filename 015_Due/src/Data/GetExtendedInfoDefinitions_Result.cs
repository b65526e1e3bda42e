/*
 * Carries definition-group and definition values as an Entity Framework complex type with no key.
 * These are ids, optional names, view priorities, type codes, a parent reference, and an optional
 * integer Value with its ValueName. The factory sets only DefinitionGroupID and DefinitionID, both
 * Int32, so it cannot fail. Every other property is a nullable string or Nullable<int> that starts
 * as null. Each setter calls the partial changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and the partial changed hook in that order, with no equality check.
 * Because all strings are mapped nullable, no setter here throws on its value.
 */
#pragma warning disable 1591

using System;

namespace Due.Data
{
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetExtendedInfoDefinitions_Result")]
    public partial class GetExtendedInfoDefinitions_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        /// <summary>
        /// Create a new GetExtendedInfoDefinitions_Result object.
        /// </summary>
        /// <param name="definitionGroupID">Initial value of the DefinitionGroupID property.</param>
        /// <param name="definitionID">Initial value of the DefinitionID property.</param>
        public static GetExtendedInfoDefinitions_Result CreateGetExtendedInfoDefinitions_Result(global::System.Int32 definitionGroupID, global::System.Int32 definitionID)
        {
            // Only the two non-nullable integers are parameters. For example, calling the factory
            // with (3, 7) leaves every other property null and raises two pairs of notifications.
            GetExtendedInfoDefinitions_Result getExtendedInfoDefinitions_Result = new GetExtendedInfoDefinitions_Result();
            getExtendedInfoDefinitions_Result.DefinitionGroupID = definitionGroupID;
            getExtendedInfoDefinitions_Result.DefinitionID = definitionID;
            // The object returned has no parent and holds nothing beyond its own fields.
            return getExtendedInfoDefinitions_Result;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DefinitionGroupName
        {
            // DefinitionGroupName is optional text, null until assigned.
            get
            {
                return _DefinitionGroupName;
            }
            set
            {
                OnDefinitionGroupNameChanging(value);
                ReportPropertyChanging("DefinitionGroupName");
                // true allows null, so this assignment never throws for its value.
                _DefinitionGroupName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefinitionGroupName");
                OnDefinitionGroupNameChanged();
            }
        }
        private global::System.String _DefinitionGroupName;
        partial void OnDefinitionGroupNameChanging(global::System.String value);
        partial void OnDefinitionGroupNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DefinitionGroupID
        {
            // DefinitionGroupID is a plain integer. Nothing checks it against DefinitionID or any
            // group list.
            get
            {
                return _DefinitionGroupID;
            }
            set
            {
                OnDefinitionGroupIDChanging(value);
                ReportPropertyChanging("DefinitionGroupID");
                // Any Int32 is stored as given.
                _DefinitionGroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupID");
                OnDefinitionGroupIDChanged();
            }
        }
        private global::System.Int32 _DefinitionGroupID;
        partial void OnDefinitionGroupIDChanging(global::System.Int32 value);
        partial void OnDefinitionGroupIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DefinitionGroupViewPriority
        {
            // This priority is nullable, and null is distinct from 0. Any ordering by it must
            // decide where null goes.
            get
            {
                return _DefinitionGroupViewPriority;
            }
            set
            {
                OnDefinitionGroupViewPriorityChanging(value);
                ReportPropertyChanging("DefinitionGroupViewPriority");
                _DefinitionGroupViewPriority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupViewPriority");
                OnDefinitionGroupViewPriorityChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionGroupViewPriority;
        partial void OnDefinitionGroupViewPriorityChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionGroupViewPriorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 DefinitionID
        {
            // DefinitionID is not a key, so duplicates across instances are not prevented here.
            get
            {
                return _DefinitionID;
            }
            set
            {
                OnDefinitionIDChanging(value);
                ReportPropertyChanging("DefinitionID");
                _DefinitionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionID");
                OnDefinitionIDChanged();
            }
        }
        private global::System.Int32 _DefinitionID;
        partial void OnDefinitionIDChanging(global::System.Int32 value);
        partial void OnDefinitionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DefinitionName
        {
            // DefinitionName is optional text, stored verbatim.
            get
            {
                return _DefinitionName;
            }
            set
            {
                OnDefinitionNameChanging(value);
                ReportPropertyChanging("DefinitionName");
                _DefinitionName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefinitionName");
                OnDefinitionNameChanged();
            }
        }
        private global::System.String _DefinitionName;
        partial void OnDefinitionNameChanging(global::System.String value);
        partial void OnDefinitionNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DefinitionViewPriority
        {
            // DefinitionViewPriority is independent of DefinitionGroupViewPriority. Either may be
            // null on its own.
            get
            {
                return _DefinitionViewPriority;
            }
            set
            {
                OnDefinitionViewPriorityChanging(value);
                ReportPropertyChanging("DefinitionViewPriority");
                _DefinitionViewPriority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionViewPriority");
                OnDefinitionViewPriorityChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionViewPriority;
        partial void OnDefinitionViewPriorityChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionViewPriorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DefinitionType
        {
            // DefinitionType is an optional integer code with no range check.
            get
            {
                return _DefinitionType;
            }
            set
            {
                OnDefinitionTypeChanging(value);
                ReportPropertyChanging("DefinitionType");
                _DefinitionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionType");
                OnDefinitionTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionType;
        partial void OnDefinitionTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DefinitionRepresentationType
        {
            // DefinitionRepresentationType is an optional code, null until assigned, and its
            // values are not validated.
            get
            {
                return _DefinitionRepresentationType;
            }
            set
            {
                OnDefinitionRepresentationTypeChanging(value);
                ReportPropertyChanging("DefinitionRepresentationType");
                _DefinitionRepresentationType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionRepresentationType");
                OnDefinitionRepresentationTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionRepresentationType;
        partial void OnDefinitionRepresentationTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionRepresentationTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DefinitionParentID
        {
            // DefinitionParentID may be null. A non-null value is not checked against existing
            // definitions or against this row's own DefinitionID.
            get
            {
                return _DefinitionParentID;
            }
            set
            {
                OnDefinitionParentIDChanging(value);
                ReportPropertyChanging("DefinitionParentID");
                _DefinitionParentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionParentID");
                OnDefinitionParentIDChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionParentID;
        partial void OnDefinitionParentIDChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionParentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Value
        {
            // Value is a Nullable<int>, not text. Null means no value, which is different from 0.
            get
            {
                return _Value;
            }
            set
            {
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                // Null and any Int32 pass through SetValidValue unchanged.
                _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private Nullable<global::System.Int32> _Value;
        partial void OnValueChanging(Nullable<global::System.Int32> value);
        partial void OnValueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ValueName
        {
            // ValueName is optional text. Nothing ties it to Value, so either can be set without
            // the other.
            get
            {
                return _ValueName;
            }
            set
            {
                OnValueNameChanging(value);
                ReportPropertyChanging("ValueName");
                // Null is accepted, so clearing the name raises both notifications without
                // throwing.
                _ValueName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValueName");
                OnValueNameChanged();
            }
        }
        private global::System.String _ValueName;
        partial void OnValueNameChanging(global::System.String value);
        partial void OnValueNameChanged();
    }
}
#pragma warning restore 1591
