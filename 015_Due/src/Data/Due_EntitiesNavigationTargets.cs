// Entity types that navigation properties of the 015 entity classes name but no file of 015 holds:
// only the entity key, which EF4 needs to load them.
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    /// <summary>
    /// EF4 ties this class to the model's entity type by NamespaceName and Name rather than by the
    /// class name, so both must stay equal to the names in the conceptual model.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabBarcode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabBarcode : EntityObject
    {
        /// <summary>
        /// EntityKeyProperty makes Barcode the whole key. IsNullable=false agrees with the false
        /// passed to SetValidValue in the setter, and that call is what actually rejects null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Barcode
        {
            get
            {
                return _Barcode;
            }
            // Equal values return before any notification. A new object's field is already null,
            // so assigning null to it does nothing and throws nothing; assigning null after "A"
            // reaches SetValidValue and fails.
            set
            {
                if (_Barcode != value)
                {
                    // Changing has to come before the assignment so the state manager can record
                    // the old value, and Changed comes after it. On a tracked entity that is not
                    // newly added, EF refuses a key change at this call.
                    this.ReportPropertyChanging("Barcode");
                    // With isNullable false, SetValidValue throws a ConstraintException for null
                    // and otherwise returns the same string.
                    _Barcode = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Barcode");
                }
            }
        }
        /// <summary>
        /// Null until Barcode is set, so a new tabBarcode has no usable key before that.
        /// </summary>
        private string _Barcode;
    }

    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once and refer back to it
    /// afterwards, so objects linked through navigation properties serialize without looping.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Applications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class aspnet_Applications : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            // A Guid key starts as Guid.Empty, so assigning Guid.Empty to a new object matches the
            // default and reports no change.
            set
            {
                if (_ApplicationId != value)
                {
                    this.ReportPropertyChanging("ApplicationId");
                    // A Guid has nothing to validate, so SetValidValue returns the value as given.
                    _ApplicationId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        private Guid _ApplicationId;
    }

    /// <summary>
    /// Serializable lets binary serialization copy the object's fields, so the key in _UserId
    /// travels with it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Membership")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class aspnet_Membership : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                if (_UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    _UserId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        private Guid _UserId;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_PersonalizationPerUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class aspnet_PersonalizationPerUser : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    // Both Report calls look the member up by this string, so it must equal the
                    // property name. On a tracked entity, a name the model lacks makes the call
                    // throw.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private Guid _Id;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Profile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class aspnet_Profile : EntityObject
    {
        /// <summary>
        /// DataMember is needed because data-contract serialization is opt-in; without it a
        /// serialized profile would leave out UserId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                if (_UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    _UserId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        private Guid _UserId;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Roles")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class aspnet_Roles : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                if (_RoleId != value)
                {
                    this.ReportPropertyChanging("RoleId");
                    _RoleId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RoleId");
                }
            }
        }
        /// <summary>
        /// Only this setter writes the private field, so every change to RoleId after loading goes
        /// through the two Report calls.
        /// </summary>
        private Guid _RoleId;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolExecutedDownloadsOnServerCommandsQueue")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SyncToolExecutedDownloadsOnServerCommandsQueue : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // For example, with _ID at 5, assigning 5 is skipped; assigning 7 reports
                // Changing, stores 7, then reports Changed.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHooksExclusionsSchemasServerCommand")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SyncToolHooksExclusionsSchemasServerCommand : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // For an int, SetValidValue has nothing to check and returns the value
                    // unchanged.
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolServerClientsError")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SyncToolServerClientsError : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged also raises the PropertyChanged event, so a view bound
                    // to the entity refreshes only after the new ID is stored.
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolServerCommandsQueue")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SyncToolServerCommandsQueue : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHook")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SyncToolHook : EntityObject
    {
        /// <summary>
        /// ID alone is the identity: rows loaded into one context with the same ID resolve to the
        /// same instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }

    /// <summary>
    /// The EventsLogs set of Due_EntitiesDM holds this type. CleanupEventsLog deletes rows with a
    /// store command that bypasses the context, so instances already loaded stay in memory until
    /// the context is refreshed or disposed.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="EventsLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EventsLog : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="I18NData")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class I18NData : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CultureInfoContext")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CultureInfoContext : EntityObject
    {
        /// <summary>
        /// The key is named ContextID, so an EntityKey built for this type must use that member
        /// name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                if (_ContextID != value)
                {
                    this.ReportPropertyChanging("ContextID");
                    _ContextID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContextID");
                }
            }
        }
        private int _ContextID;
    }

    /// <summary>
    /// Name keeps the capital T of TabArticoliFornitori. EDM names compare case-sensitively, so it
    /// must match the model exactly.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabArticoliFornitori")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TabArticoliFornitori : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Because of this guard, a repeated value leaves the entity's state unchanged in
                // the state manager, since no Report call is made.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    }
}
