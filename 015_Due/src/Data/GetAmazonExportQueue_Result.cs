/*
 * Carries one flat set of scalar values as an Entity Framework complex type, with no key of its
 * own (every property is mapped with EntityKeyProperty=false). The values are identifiers, audit
 * stamps, integer codes paired with description strings, and optional feed and processing fields.
 * The static factory fills the thirteen properties mapped IsNullable=false. The other eleven start
 * as null and stay null until assigned. Every setter runs the same fixed sequence: a partial
 * "changing" hook, ReportPropertyChanging, validation through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial "changed" hook. No setter compares the old and new values,
 * so assigning an identical value still raises both notifications.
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
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetAmazonExportQueue_Result")]
    public partial class GetAmazonExportQueue_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        /// <summary>
        /// Create a new GetAmazonExportQueue_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="itemCode">Initial value of the ItemCode property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="exportState">Initial value of the ExportState property.</param>
        /// <param name="exportStateDescription">Initial value of the ExportStateDescription property.</param>
        /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
        /// <param name="itemTypeDescription">Initial value of the ItemTypeDescription property.</param>
        /// <param name="trackingId">Initial value of the TrackingId property.</param>
        public static GetAmazonExportQueue_Result CreateGetAmazonExportQueue_Result(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String itemCode, global::System.Int32 type, global::System.Int32 itemType, global::System.Int32 exportState, global::System.String exportStateDescription, global::System.String typeDescription, global::System.String itemTypeDescription, global::System.Int32 trackingId)
        {
            // Only non-nullable properties are taken as parameters. ExportDate, ExportResponse,
            // ExportResponseCode, FeedSubmissionId, FeedType, SubmittedDate, FeedProcessingStatus,
            // StartedProcessingDate, CompletedProcessingDate, RequestId and StateDescription are
            // left at their defaults, which is null for each of them.
            GetAmazonExportQueue_Result getAmazonExportQueue_Result = new GetAmazonExportQueue_Result();
            // The factory assigns through the public setters rather than the backing fields. Each
            // assignment therefore runs the partial hooks and raises change notifications, even on
            // this new object that has no parent yet.
            getAmazonExportQueue_Result.ID = id;
            getAmazonExportQueue_Result.CreatedOn = createdOn;
            getAmazonExportQueue_Result.CreatedBy = createdBy;
            getAmazonExportQueue_Result.UpdatedOn = updatedOn;
            getAmazonExportQueue_Result.UpdatedBy = updatedBy;
            // itemCode must not be null. The ItemCode setter passes it to SetValidValue with
            // isNullable false, which throws a ConstraintException. A call with a null itemCode
            // therefore fails at this line, and no instance is returned. An empty string is
            // accepted.
            getAmazonExportQueue_Result.ItemCode = itemCode;
            getAmazonExportQueue_Result.Type = type;
            getAmazonExportQueue_Result.ItemType = itemType;
            getAmazonExportQueue_Result.ExportState = exportState;
            // The same null rule applies to exportStateDescription here and to the two description
            // strings below. If any of them is null, the factory aborts at that assignment. The
            // properties already set stay on an object that is then discarded, because the
            // exception propagates and the return is never reached.
            getAmazonExportQueue_Result.ExportStateDescription = exportStateDescription;
            getAmazonExportQueue_Result.TypeDescription = typeDescription;
            getAmazonExportQueue_Result.ItemTypeDescription = itemTypeDescription;
            getAmazonExportQueue_Result.TrackingId = trackingId;
            // The returned object only holds values. The factory does not attach it to a parent
            // entity or a context.
            return getAmazonExportQueue_Result;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            // ID is an ordinary scalar, not a key, so nothing here enforces uniqueness across
            // instances. The getter only returns the backing field, with no lazy loading or side
            // effect.
            get
            {
                return _ID;
            }
            // The setter's order matters. OnIDChanging sees the incoming value before anything is
            // reported. ReportPropertyChanging fires while _ID still holds the old value. The
            // field is then written. ReportPropertyChanged and OnIDChanged run only after the new
            // value is in place.
            set
            {
                // If another part of this partial class implements OnIDChanging and throws, the
                // assignment stops before any notification and _ID keeps its old value. With no
                // implementation, C# removes the call together with the evaluation of its
                // argument.
                OnIDChanging(value);
                // The string must match the property name exactly. It is the only thing that tells
                // listeners and the base class's change tracking which member is changing.
                ReportPropertyChanging("ID");
                // For an Int32, SetValidValue has nothing to reject and returns the value as
                // given. Zero, negative numbers and Int32.MaxValue are all stored unchanged.
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // This is raised after the write, so a PropertyChanged handler that reads ID sees
                // the new value. It also fires when the new value equals the old one.
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        /// <summary>
        /// Backing store for ID. It holds 0 until assigned, and that is what an instance built with
        /// the parameterless constructor reports instead of a value from the factory.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// These partial hooks are declared only, so this code defines no body for them. An
        /// implementation elsewhere in the partial class can observe or veto a change. Without one,
        /// both calls vanish from the setter.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedOn
        {
            // CreatedOn is a non-nullable DateTime, so it is never null. It reads as
            // DateTime.MinValue when never assigned.
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The DateTime overload of SetValidValue returns its argument unchanged. No range
                // check or time-zone conversion happens, and the value's Kind is kept as supplied.
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue. Callers cannot tell an unset creation stamp from one
        /// explicitly set to that value.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 CreatedBy
        {
            // CreatedBy is a plain Int32 with no range or reference check. Any value, including 0,
            // is accepted.
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        /// <summary>
        /// Backing store for CreatedBy, 0 until assigned.
        /// </summary>
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            // UpdatedOn is validated independently of CreatedOn. Nothing here checks that it is
            // not earlier than CreatedOn.
            get
            {
                return _UpdatedOn;
            }
            set
            {
                OnUpdatedOnChanging(value);
                ReportPropertyChanging("UpdatedOn");
                // The value is passed through unchanged, exactly as for CreatedOn.
                _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
                OnUpdatedOnChanged();
            }
        }
        private global::System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UpdatedBy
        {
            // UpdatedBy and CreatedBy are independent integers, and the setter does not relate
            // them to each other.
            get
            {
                return _UpdatedBy;
            }
            set
            {
                OnUpdatedByChanging(value);
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
                OnUpdatedByChanged();
            }
        }
        /// <summary>
        /// Backing store for UpdatedBy, 0 until assigned.
        /// </summary>
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ItemCode
        {
            // ItemCode is mapped as non-nullable, but its field starts as null. On an instance
            // that skipped the factory, this getter can return null even though assigning null is
            // refused.
            get
            {
                return _ItemCode;
            }
            set
            {
                OnItemCodeChanging(value);
                ReportPropertyChanging("ItemCode");
                // The second argument, false, tells SetValidValue that null is not allowed. A null
                // value throws ConstraintException after ReportPropertyChanging has already fired.
                // Listeners can then see a "changing" notice with no matching "changed" notice,
                // while _ItemCode keeps its previous value.
                _ItemCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ItemCode");
                OnItemCodeChanged();
            }
        }
        /// <summary>
        /// Backing store for ItemCode, null until the factory or the setter assigns it.
        /// </summary>
        private global::System.String _ItemCode;
        partial void OnItemCodeChanging(global::System.String value);
        partial void OnItemCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Type
        {
            // Type is an integer code that the factory sets alongside TypeDescription. Nothing
            // here checks that the code and the description agree.
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // Any Int32 is stored, including codes that no description corresponds to.
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ItemType
        {
            // ItemType is likewise paired with ItemTypeDescription only by convention. No lookup
            // or consistency check happens in this class.
            get
            {
                return _ItemType;
            }
            set
            {
                OnItemTypeChanging(value);
                ReportPropertyChanging("ItemType");
                _ItemType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemType");
                OnItemTypeChanged();
            }
        }
        private global::System.Int32 _ItemType;
        partial void OnItemTypeChanging(global::System.Int32 value);
        partial void OnItemTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExportDate
        {
            // ExportDate is Nullable<DateTime>, so null stands for "no value". The factory does
            // not set it, so it starts as null.
            get
            {
                return _ExportDate;
            }
            set
            {
                OnExportDateChanging(value);
                ReportPropertyChanging("ExportDate");
                // The nullable overload of SetValidValue accepts null and returns it as is.
                // Clearing the date by assigning null raises both notifications and stores null.
                _ExportDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportDate");
                OnExportDateChanged();
            }
        }
        /// <summary>
        /// Backing store for ExportDate, null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _ExportDate;
        partial void OnExportDateChanging(Nullable<global::System.DateTime> value);
        partial void OnExportDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ExportState
        {
            // ExportState is a non-nullable integer set by the factory together with
            // ExportStateDescription. As with Type, the pairing is not checked.
            get
            {
                return _ExportState;
            }
            set
            {
                OnExportStateChanging(value);
                ReportPropertyChanging("ExportState");
                _ExportState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportState");
                OnExportStateChanged();
            }
        }
        /// <summary>
        /// Backing store for ExportState, 0 until assigned.
        /// </summary>
        private global::System.Int32 _ExportState;
        partial void OnExportStateChanging(global::System.Int32 value);
        partial void OnExportStateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExportResponse
        {
            // ExportResponse is an optional string. Both null and an empty string are valid and
            // are stored exactly as given.
            get
            {
                return _ExportResponse;
            }
            set
            {
                OnExportResponseChanging(value);
                ReportPropertyChanging("ExportResponse");
                // Passing true lets null through, so this setter never throws for its value. This
                // differs from the non-nullable description strings.
                _ExportResponse = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponse");
                OnExportResponseChanged();
            }
        }
        private global::System.String _ExportResponse;
        partial void OnExportResponseChanging(global::System.String value);
        partial void OnExportResponseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExportResponseCode
        {
            // ExportResponseCode is held as text, not as a number. Any parsing or numeric
            // comparison is left to callers.
            get
            {
                return _ExportResponseCode;
            }
            set
            {
                OnExportResponseCodeChanging(value);
                ReportPropertyChanging("ExportResponseCode");
                // Null is accepted here, and no format or length check is made on the text.
                _ExportResponseCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponseCode");
                OnExportResponseCodeChanged();
            }
        }
        private global::System.String _ExportResponseCode;
        partial void OnExportResponseCodeChanging(global::System.String value);
        partial void OnExportResponseCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExportStateDescription
        {
            // ExportStateDescription is non-nullable, yet its field starts as null until the
            // factory or this setter assigns it.
            get
            {
                return _ExportStateDescription;
            }
            set
            {
                OnExportStateDescriptionChanging(value);
                ReportPropertyChanging("ExportStateDescription");
                // Passing false makes a null value throw ConstraintException at this point, after
                // the "changing" notification has fired. An empty string passes.
                _ExportStateDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ExportStateDescription");
                OnExportStateDescriptionChanged();
            }
        }
        private global::System.String _ExportStateDescription;
        partial void OnExportStateDescriptionChanging(global::System.String value);
        partial void OnExportStateDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TypeDescription
        {
            // TypeDescription follows the same non-null rule as ExportStateDescription. The
            // factory must receive a non-null value for it.
            get
            {
                return _TypeDescription;
            }
            set
            {
                OnTypeDescriptionChanging(value);
                ReportPropertyChanging("TypeDescription");
                // A null value throws here. The factory call that supplied it therefore never
                // returns.
                _TypeDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TypeDescription");
                OnTypeDescriptionChanged();
            }
        }
        private global::System.String _TypeDescription;
        partial void OnTypeDescriptionChanging(global::System.String value);
        partial void OnTypeDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemTypeDescription
        {
            // ItemTypeDescription is the last non-nullable string the factory sets, and null is
            // rejected in the same way.
            get
            {
                return _ItemTypeDescription;
            }
            set
            {
                OnItemTypeDescriptionChanging(value);
                ReportPropertyChanging("ItemTypeDescription");
                // false again forbids null. Empty or whitespace text is stored unchanged.
                _ItemTypeDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ItemTypeDescription");
                OnItemTypeDescriptionChanged();
            }
        }
        private global::System.String _ItemTypeDescription;
        partial void OnItemTypeDescriptionChanging(global::System.String value);
        partial void OnItemTypeDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FeedSubmissionId
        {
            // FeedSubmissionId is an optional string identifier. The setter stores any text or
            // null without checking its format.
            get
            {
                return _FeedSubmissionId;
            }
            set
            {
                OnFeedSubmissionIdChanging(value);
                ReportPropertyChanging("FeedSubmissionId");
                _FeedSubmissionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedSubmissionId");
                OnFeedSubmissionIdChanged();
            }
        }
        private global::System.String _FeedSubmissionId;
        partial void OnFeedSubmissionIdChanging(global::System.String value);
        partial void OnFeedSubmissionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FeedType
        {
            // FeedType is optional free text. Null is accepted, and the value is not checked
            // against any list.
            get
            {
                return _FeedType;
            }
            set
            {
                OnFeedTypeChanging(value);
                ReportPropertyChanging("FeedType");
                _FeedType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedType");
                OnFeedTypeChanged();
            }
        }
        private global::System.String _FeedType;
        partial void OnFeedTypeChanging(global::System.String value);
        partial void OnFeedTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SubmittedDate
        {
            // SubmittedDate is typed as a string rather than a DateTime. Any text, including text
            // that is not a date, is stored as given. Parsing and format handling fall to callers.
            get
            {
                return _SubmittedDate;
            }
            set
            {
                OnSubmittedDateChanging(value);
                ReportPropertyChanging("SubmittedDate");
                // true allows null, and no parsing is attempted on the way in.
                _SubmittedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubmittedDate");
                OnSubmittedDateChanged();
            }
        }
        private global::System.String _SubmittedDate;
        partial void OnSubmittedDateChanging(global::System.String value);
        partial void OnSubmittedDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FeedProcessingStatus
        {
            // FeedProcessingStatus is optional free text. Its values are not validated here.
            get
            {
                return _FeedProcessingStatus;
            }
            set
            {
                OnFeedProcessingStatusChanging(value);
                ReportPropertyChanging("FeedProcessingStatus");
                _FeedProcessingStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedProcessingStatus");
                OnFeedProcessingStatusChanged();
            }
        }
        private global::System.String _FeedProcessingStatus;
        partial void OnFeedProcessingStatusChanging(global::System.String value);
        partial void OnFeedProcessingStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> StartedProcessingDate
        {
            // StartedProcessingDate is nullable and unset by the factory. Nothing relates it to
            // CompletedProcessingDate.
            get
            {
                return _StartedProcessingDate;
            }
            set
            {
                OnStartedProcessingDateChanging(value);
                ReportPropertyChanging("StartedProcessingDate");
                // Null is accepted and stored. A non-null value is kept unchanged.
                _StartedProcessingDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartedProcessingDate");
                OnStartedProcessingDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _StartedProcessingDate;
        partial void OnStartedProcessingDateChanging(Nullable<global::System.DateTime> value);
        partial void OnStartedProcessingDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CompletedProcessingDate
        {
            // CompletedProcessingDate is also nullable. No check ensures it falls after
            // StartedProcessingDate, or that it is only set once the start date is set.
            get
            {
                return _CompletedProcessingDate;
            }
            set
            {
                OnCompletedProcessingDateChanging(value);
                ReportPropertyChanging("CompletedProcessingDate");
                _CompletedProcessingDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompletedProcessingDate");
                OnCompletedProcessingDateChanged();
            }
        }
        /// <summary>
        /// Backing store for CompletedProcessingDate, null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _CompletedProcessingDate;
        partial void OnCompletedProcessingDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCompletedProcessingDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequestId
        {
            // RequestId is an optional string that the factory does not set.
            get
            {
                return _RequestId;
            }
            set
            {
                OnRequestIdChanging(value);
                ReportPropertyChanging("RequestId");
                _RequestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestId");
                OnRequestIdChanged();
            }
        }
        private global::System.String _RequestId;
        partial void OnRequestIdChanging(global::System.String value);
        partial void OnRequestIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrackingId
        {
            // TrackingId is a non-nullable Int32 that the factory sets. On a constructor-built
            // instance it reads 0.
            get
            {
                return _TrackingId;
            }
            set
            {
                OnTrackingIdChanging(value);
                ReportPropertyChanging("TrackingId");
                _TrackingId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TrackingId");
                OnTrackingIdChanged();
            }
        }
        /// <summary>
        /// Backing store for TrackingId, 0 until assigned.
        /// </summary>
        private global::System.Int32 _TrackingId;
        partial void OnTrackingIdChanging(global::System.Int32 value);
        partial void OnTrackingIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StateDescription
        {
            // Unlike ExportStateDescription, StateDescription is nullable and not set by the
            // factory. Nothing keeps the two strings in step.
            get
            {
                return _StateDescription;
            }
            set
            {
                OnStateDescriptionChanging(value);
                ReportPropertyChanging("StateDescription");
                // true lets null through, so clearing this description never throws.
                _StateDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StateDescription");
                OnStateDescriptionChanged();
            }
        }
        private global::System.String _StateDescription;
        /// <summary>
        /// Hook declarations for StateDescription. Without an implementation they compile away like
        /// all the other hooks in this class.
        /// </summary>
        partial void OnStateDescriptionChanging(global::System.String value);
        partial void OnStateDescriptionChanged();
    }
}
#pragma warning restore 1591
