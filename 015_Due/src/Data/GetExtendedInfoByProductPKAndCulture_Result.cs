/*
 * Carries a set of scalar values as an Entity Framework complex type with no key. The values are
 * group and definition identifiers, optional names, view priorities and type codes, two focus
 * flags, an ID, and optional text values with an image reference. The factory fills only the five
 * properties mapped non-nullable, and all five are value types, so it can never fail validation.
 * Every string here is mapped nullable, so no setter in this class can throw from SetValidValue.
 * Each setter runs the partial changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and the partial changed hook, in that order, without comparing old and new
 * values.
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
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetExtendedInfoByProductPKAndCulture_Result")]
    public partial class GetExtendedInfoByProductPKAndCulture_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        /// <summary>
        /// Create a new GetExtendedInfoByProductPKAndCulture_Result object.
        /// </summary>
        /// <param name="definitionGroupID">Initial value of the DefinitionGroupID property.</param>
        /// <param name="definitionGroupIsFocused">Initial value of the DefinitionGroupIsFocused property.</param>
        /// <param name="definitionID">Initial value of the DefinitionID property.</param>
        /// <param name="definitionIsFocused">Initial value of the DefinitionIsFocused property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static GetExtendedInfoByProductPKAndCulture_Result CreateGetExtendedInfoByProductPKAndCulture_Result(global::System.Int32 definitionGroupID, global::System.Boolean definitionGroupIsFocused, global::System.Int32 definitionID, global::System.Boolean definitionIsFocused, global::System.Int32 id)
        {
            // Every argument is a value type, so any combination is accepted. For example, (0,
            // false, 0, false, 0) yields an object whose fields match a default-constructed one,
            // except that ten notifications were raised while building it.
            GetExtendedInfoByProductPKAndCulture_Result getExtendedInfoByProductPKAndCulture_Result = new GetExtendedInfoByProductPKAndCulture_Result();
            getExtendedInfoByProductPKAndCulture_Result.DefinitionGroupID = definitionGroupID;
            getExtendedInfoByProductPKAndCulture_Result.DefinitionGroupIsFocused = definitionGroupIsFocused;
            getExtendedInfoByProductPKAndCulture_Result.DefinitionID = definitionID;
            getExtendedInfoByProductPKAndCulture_Result.DefinitionIsFocused = definitionIsFocused;
            // ID is set last. The order of these assignments only matters to a partial hook that
            // reads other properties while one changes.
            getExtendedInfoByProductPKAndCulture_Result.ID = id;
            // DefinitionGroupName, both view priorities, DefinitionName, DefinitionType,
            // DefinitionRepresentationType, DefinitionParentID, ValueName, Value1, Value2 and
            // ImageURI are still null at this point.
            return getExtendedInfoByProductPKAndCulture_Result;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DefinitionGroupName
        {
            // DefinitionGroupName is optional text that the factory does not set. It starts as
            // null.
            get
            {
                return _DefinitionGroupName;
            }
            set
            {
                OnDefinitionGroupNameChanging(value);
                ReportPropertyChanging("DefinitionGroupName");
                // true allows null, so clearing the name never throws. It still raises both
                // notifications.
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
            // DefinitionGroupID is a non-key integer. Nothing here links it to DefinitionID or
            // checks that the definition belongs to the group.
            get
            {
                return _DefinitionGroupID;
            }
            set
            {
                OnDefinitionGroupIDChanging(value);
                ReportPropertyChanging("DefinitionGroupID");
                // Any Int32 is stored unchanged, including 0 and negative numbers.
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
            // The priority is Nullable<int>, and null is distinct from 0. Code that sorts or
            // compares by it has to decide where null values go.
            get
            {
                return _DefinitionGroupViewPriority;
            }
            set
            {
                OnDefinitionGroupViewPriorityChanging(value);
                ReportPropertyChanging("DefinitionGroupViewPriority");
                // Null is accepted and stored as is.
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
        public global::System.Boolean DefinitionGroupIsFocused
        {
            // A non-nullable bool that defaults to false. An unassigned flag cannot be told apart
            // from one explicitly set to false.
            get
            {
                return _DefinitionGroupIsFocused;
            }
            set
            {
                OnDefinitionGroupIsFocusedChanging(value);
                ReportPropertyChanging("DefinitionGroupIsFocused");
                // A bool passes through SetValidValue unchanged.
                _DefinitionGroupIsFocused = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupIsFocused");
                OnDefinitionGroupIsFocusedChanged();
            }
        }
        private global::System.Boolean _DefinitionGroupIsFocused;
        partial void OnDefinitionGroupIsFocusedChanging(global::System.Boolean value);
        partial void OnDefinitionGroupIsFocusedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 DefinitionID
        {
            // DefinitionID is a plain integer, not a key, so two instances may carry the same
            // value.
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
            // DefinitionName is optional text, null until assigned.
            get
            {
                return _DefinitionName;
            }
            set
            {
                OnDefinitionNameChanging(value);
                ReportPropertyChanging("DefinitionName");
                // Null is allowed here, and no trimming or length check is done.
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
            // null while the other has a value.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> DefinitionType
        {
            // DefinitionType is an optional integer code with no range or membership check in the
            // setter.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean DefinitionIsFocused
        {
            // DefinitionIsFocused is stored separately from DefinitionGroupIsFocused. Setting one
            // does not affect the other.
            get
            {
                return _DefinitionIsFocused;
            }
            set
            {
                OnDefinitionIsFocusedChanging(value);
                ReportPropertyChanging("DefinitionIsFocused");
                // Like every setter here, this one raises both notifications even when the flag
                // already had the same value.
                _DefinitionIsFocused = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionIsFocused");
                OnDefinitionIsFocusedChanged();
            }
        }
        private global::System.Boolean _DefinitionIsFocused;
        partial void OnDefinitionIsFocusedChanging(global::System.Boolean value);
        partial void OnDefinitionIsFocusedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> DefinitionRepresentationType
        {
            // DefinitionRepresentationType is an optional integer code, null until assigned, and
            // its values are not checked.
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
            // DefinitionParentID is nullable, so null can mean the definition has no parent.
            // Nothing checks that a non-null value refers to an existing DefinitionID, or that it
            // differs from this row's own DefinitionID.
            get
            {
                return _DefinitionParentID;
            }
            set
            {
                OnDefinitionParentIDChanging(value);
                ReportPropertyChanging("DefinitionParentID");
                // Null and any Int32 are both stored unchanged.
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            // ID is a separate integer from DefinitionID and DefinitionGroupID. It is the only
            // non-definition identifier the factory sets.
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        /// <summary>
        /// Backing store for ID, 0 until assigned.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ValueName
        {
            // ValueName is optional text, stored verbatim.
            get
            {
                return _ValueName;
            }
            set
            {
                OnValueNameChanging(value);
                ReportPropertyChanging("ValueName");
                _ValueName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValueName");
                OnValueNameChanged();
            }
        }
        private global::System.String _ValueName;
        partial void OnValueNameChanging(global::System.String value);
        partial void OnValueNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Value1
        {
            // Value1 and Value2 are untyped text. Any conversion to numbers or dates is left to
            // callers.
            get
            {
                return _Value1;
            }
            set
            {
                OnValue1Changing(value);
                ReportPropertyChanging("Value1");
                // Null is accepted. The setter makes no check on the content.
                _Value1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Value1");
                OnValue1Changed();
            }
        }
        private global::System.String _Value1;
        partial void OnValue1Changing(global::System.String value);
        partial void OnValue1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Value2
        {
            // Value2 follows the same rules as Value1, and the two are not validated against each
            // other.
            get
            {
                return _Value2;
            }
            set
            {
                OnValue2Changing(value);
                ReportPropertyChanging("Value2");
                _Value2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Value2");
                OnValue2Changed();
            }
        }
        private global::System.String _Value2;
        partial void OnValue2Changing(global::System.String value);
        partial void OnValue2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImageURI
        {
            // ImageURI is a plain string. The setter does not check that it is a well-formed URI,
            // so relative paths, malformed text or null are all stored.
            get
            {
                return _ImageURI;
            }
            set
            {
                OnImageURIChanging(value);
                ReportPropertyChanging("ImageURI");
                // true allows null, so an absent image is represented as null rather than as an
                // empty string.
                _ImageURI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageURI");
                OnImageURIChanged();
            }
        }
        private global::System.String _ImageURI;
        /// <summary>
        /// Hook declarations for ImageURI, active only if another part of the partial class
        /// implements them.
        /// </summary>
        partial void OnImageURIChanging(global::System.String value);
        partial void OnImageURIChanged();
    }
}
#pragma warning restore 1591
