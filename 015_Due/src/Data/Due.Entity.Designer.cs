namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Users")]
    public partial class aspnet_Users : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new aspnet_Users object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="loweredUserName">Initial value of the LoweredUserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static aspnet_Users Createaspnet_Users(global::System.Guid applicationId, global::System.Guid userId, string userName, string loweredUserName, bool isAnonymous, global::System.DateTime lastActivityDate)
        {
            aspnet_Users aspnet_users = new aspnet_Users();
            aspnet_users.ApplicationId = applicationId;
            aspnet_users.UserId = userId;
            aspnet_users.UserName = userName;
            aspnet_users.LoweredUserName = loweredUserName;
            aspnet_users.IsAnonymous = isAnonymous;
            aspnet_users.LastActivityDate = lastActivityDate;
            return aspnet_users;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid ApplicationId
        {
            get
            {
                return this._ApplicationId;
            }
            set
            {
                this.OnApplicationIdChanging(value);
                this.ReportPropertyChanging("ApplicationId");
                this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
                this.OnApplicationIdChanged();
            }
        }
        private global::System.Guid _ApplicationId;
        partial void OnApplicationIdChanging(global::System.Guid value);
        partial void OnApplicationIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                if (this._UserId != value)
                {
                    this.OnUserIdChanging(value);
                    this.ReportPropertyChanging("UserId");
                    this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                    this.OnUserIdChanged();
                }
            }
        }
        private global::System.Guid _UserId;
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.OnUserNameChanging(value);
                this.ReportPropertyChanging("UserName");
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
                this.OnUserNameChanged();
            }
        }
        private string _UserName;
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string LoweredUserName
        {
            get
            {
                return this._LoweredUserName;
            }
            set
            {
                this.OnLoweredUserNameChanging(value);
                this.ReportPropertyChanging("LoweredUserName");
                this._LoweredUserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredUserName");
                this.OnLoweredUserNameChanged();
            }
        }
        private string _LoweredUserName;
        partial void OnLoweredUserNameChanging(string value);
        partial void OnLoweredUserNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MobileAlias
        {
            get
            {
                return this._MobileAlias;
            }
            set
            {
                this.OnMobileAliasChanging(value);
                this.ReportPropertyChanging("MobileAlias");
                this._MobileAlias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
                this.OnMobileAliasChanged();
            }
        }
        private string _MobileAlias;
        partial void OnMobileAliasChanging(string value);
        partial void OnMobileAliasChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsAnonymous
        {
            get
            {
                return this._IsAnonymous;
            }
            set
            {
                this.OnIsAnonymousChanging(value);
                this.ReportPropertyChanging("IsAnonymous");
                this._IsAnonymous = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAnonymous");
                this.OnIsAnonymousChanged();
            }
        }
        private bool _IsAnonymous;
        partial void OnIsAnonymousChanging(bool value);
        partial void OnIsAnonymousChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return this._LastActivityDate;
            }
            set
            {
                this.OnLastActivityDateChanging(value);
                this.ReportPropertyChanging("LastActivityDate");
                this._LastActivityDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastActivityDate");
                this.OnLastActivityDateChanged();
            }
        }
        private global::System.DateTime _LastActivityDate;
        partial void OnLastActivityDateChanging(global::System.DateTime value);
        partial void OnLastActivityDateChanged();
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications")]
        public aspnet_Applications aspnet_Applications
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Applications> aspnet_ApplicationsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Me__UserI__41F55468", "aspnet_Membership")]
        public aspnet_Membership aspnet_Membership
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Membership>("Due.Data.FK__aspnet_Me__UserI__41F55468", "aspnet_Membership").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Membership>("Due.Data.FK__aspnet_Me__UserI__41F55468", "aspnet_Membership").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Membership> aspnet_MembershipReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Membership>("Due.Data.FK__aspnet_Me__UserI__41F55468", "aspnet_Membership");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Membership>("Due.Data.FK__aspnet_Me__UserI__41F55468", "aspnet_Membership", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pe__UserI__6079DB88", "aspnet_PersonalizationPerUser")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_PersonalizationPerUser>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_PersonalizationPerUser");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_PersonalizationPerUser>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_PersonalizationPerUser", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile")]
        public aspnet_Profile aspnet_Profile
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Profile> aspnet_ProfileReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "aspnet_UsersInRoles", "aspnet_Roles")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Roles> aspnet_Roles
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Roles>("Due.Data.aspnet_UsersInRoles", "aspnet_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("Due.Data.aspnet_UsersInRoles", "aspnet_Roles", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "SyncToolExecutedDownloadsOnServerCommandsQueue")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolExecutedDownloadsOnServerCommandsQueue> SyncToolExecutedDownloadsOnServerCommandsQueues
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "SyncToolExecutedDownloadsOnServerCommandsQueue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "SyncToolExecutedDownloadsOnServerCommandsQueue", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "SyncToolExecutedDownloadsOnServerCommandsQueue")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolExecutedDownloadsOnServerCommandsQueue> SyncToolExecutedDownloadsOnServerCommandsQueues1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "SyncToolExecutedDownloadsOnServerCommandsQueue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "SyncToolExecutedDownloadsOnServerCommandsQueue", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "SyncToolExecutedDownloadsOnServerCommandsQueue")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolExecutedDownloadsOnServerCommandsQueue> SyncToolExecutedDownloadsOnServerCommandsQueues2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "SyncToolExecutedDownloadsOnServerCommandsQueue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "SyncToolExecutedDownloadsOnServerCommandsQueue", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "SyncToolHooksExclusionsSchemasServerCommand")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolHooksExclusionsSchemasServerCommand> SyncToolHooksExclusionsSchemasServerCommands
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "SyncToolHooksExclusionsSchemasServerCommand");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "SyncToolHooksExclusionsSchemasServerCommand", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "SyncToolHooksExclusionsSchemasServerCommand")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolHooksExclusionsSchemasServerCommand> SyncToolHooksExclusionsSchemasServerCommands1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "SyncToolHooksExclusionsSchemasServerCommand");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users1", "SyncToolHooksExclusionsSchemasServerCommand", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolServerClientsErrors_Users", "SyncToolServerClientsError")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolServerClientsError> SyncToolServerClientsErrors
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolServerClientsError>("Due.Data.FK_SyncToolServerClientsErrors_Users", "SyncToolServerClientsError");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolServerClientsError>("Due.Data.FK_SyncToolServerClientsErrors_Users", "SyncToolServerClientsError", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolServerClientsErrors_Users1", "SyncToolServerClientsError")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolServerClientsError> SyncToolServerClientsErrors1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolServerClientsError>("Due.Data.FK_SyncToolServerClientsErrors_Users1", "SyncToolServerClientsError");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolServerClientsError>("Due.Data.FK_SyncToolServerClientsErrors_Users1", "SyncToolServerClientsError", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolServerCommandsQueue_Users", "SyncToolServerCommandsQueue")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolServerCommandsQueue> SyncToolServerCommandsQueues
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "SyncToolServerCommandsQueue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "SyncToolServerCommandsQueue", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolServerCommandsQueue_Users1", "SyncToolServerCommandsQueue")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolServerCommandsQueue> SyncToolServerCommandsQueues1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolServerCommandsQueue_Users1", "SyncToolServerCommandsQueue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolServerCommandsQueue_Users1", "SyncToolServerCommandsQueue", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CatalogStorageStockSimpleView")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CatalogStorageStockSimpleView : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CatalogStorageStockSimpleView object.
        /// </summary>
        /// <param name="idMagazzino">Initial value of the IdMagazzino property.</param>
        /// <param name="idArticolo">Initial value of the IdArticolo property.</param>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="arrivato">Initial value of the Arrivato property.</param>
        /// <param name="disponibile">Initial value of the Disponibile property.</param>
        /// <param name="giacenza">Initial value of the Giacenza property.</param>
        /// <param name="impegnato">Initial value of the Impegnato property.</param>
        /// <param name="ordinato">Initial value of the Ordinato property.</param>
        public static CatalogStorageStockSimpleView CreateCatalogStorageStockSimpleView(int idMagazzino, int idArticolo, string barcode, double arrivato, double disponibile, double giacenza, double impegnato, double ordinato)
        {
            CatalogStorageStockSimpleView catalogStorageStockSimpleView = new CatalogStorageStockSimpleView();
            catalogStorageStockSimpleView.IdMagazzino = idMagazzino;
            catalogStorageStockSimpleView.IdArticolo = idArticolo;
            catalogStorageStockSimpleView.Barcode = barcode;
            catalogStorageStockSimpleView.Arrivato = arrivato;
            catalogStorageStockSimpleView.Disponibile = disponibile;
            catalogStorageStockSimpleView.Giacenza = giacenza;
            catalogStorageStockSimpleView.Impegnato = impegnato;
            catalogStorageStockSimpleView.Ordinato = ordinato;
            return catalogStorageStockSimpleView;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdMagazzino
        {
            get
            {
                return this._IdMagazzino;
            }
            set
            {
                if (this._IdMagazzino != value)
                {
                    this.OnIdMagazzinoChanging(value);
                    this.ReportPropertyChanging("IdMagazzino");
                    this._IdMagazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdMagazzino");
                    this.OnIdMagazzinoChanged();
                }
            }
        }
        private int _IdMagazzino;
        partial void OnIdMagazzinoChanging(int value);
        partial void OnIdMagazzinoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Magazzino
        {
            get
            {
                return this._Magazzino;
            }
            set
            {
                this.OnMagazzinoChanging(value);
                this.ReportPropertyChanging("Magazzino");
                this._Magazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Magazzino");
                this.OnMagazzinoChanged();
            }
        }
        private string _Magazzino;
        partial void OnMagazzinoChanging(string value);
        partial void OnMagazzinoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
                this.OnDescrizioneChanging(value);
                this.ReportPropertyChanging("Descrizione");
                this._Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descrizione");
                this.OnDescrizioneChanged();
            }
        }
        private string _Descrizione;
        partial void OnDescrizioneChanging(string value);
        partial void OnDescrizioneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int IdArticolo
        {
            get
            {
                return this._IdArticolo;
            }
            set
            {
                this.OnIdArticoloChanging(value);
                this.ReportPropertyChanging("IdArticolo");
                this._IdArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdArticolo");
                this.OnIdArticoloChanged();
            }
        }
        private int _IdArticolo;
        partial void OnIdArticoloChanging(int value);
        partial void OnIdArticoloChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string Barcode
        {
            get
            {
                return this._Barcode;
            }
            set
            {
                if (this._Barcode != value)
                {
                    this.OnBarcodeChanging(value);
                    this.ReportPropertyChanging("Barcode");
                    this._Barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Barcode");
                    this.OnBarcodeChanged();
                }
            }
        }
        private string _Barcode;
        partial void OnBarcodeChanging(string value);
        partial void OnBarcodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public double Arrivato
        {
            get
            {
                return this._Arrivato;
            }
            set
            {
                this.OnArrivatoChanging(value);
                this.ReportPropertyChanging("Arrivato");
                this._Arrivato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Arrivato");
                this.OnArrivatoChanged();
            }
        }
        private double _Arrivato;
        partial void OnArrivatoChanging(double value);
        partial void OnArrivatoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public double Disponibile
        {
            get
            {
                return this._Disponibile;
            }
            set
            {
                this.OnDisponibileChanging(value);
                this.ReportPropertyChanging("Disponibile");
                this._Disponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Disponibile");
                this.OnDisponibileChanged();
            }
        }
        private double _Disponibile;
        partial void OnDisponibileChanging(double value);
        partial void OnDisponibileChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public double Giacenza
        {
            get
            {
                return this._Giacenza;
            }
            set
            {
                this.OnGiacenzaChanging(value);
                this.ReportPropertyChanging("Giacenza");
                this._Giacenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Giacenza");
                this.OnGiacenzaChanged();
            }
        }
        private double _Giacenza;
        partial void OnGiacenzaChanging(double value);
        partial void OnGiacenzaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public double Impegnato
        {
            get
            {
                return this._Impegnato;
            }
            set
            {
                this.OnImpegnatoChanging(value);
                this.ReportPropertyChanging("Impegnato");
                this._Impegnato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Impegnato");
                this.OnImpegnatoChanged();
            }
        }
        private double _Impegnato;
        partial void OnImpegnatoChanging(double value);
        partial void OnImpegnatoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public double Ordinato
        {
            get
            {
                return this._Ordinato;
            }
            set
            {
                this.OnOrdinatoChanging(value);
                this.ReportPropertyChanging("Ordinato");
                this._Ordinato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ordinato");
                this.OnOrdinatoChanged();
            }
        }
        private double _Ordinato;
        partial void OnOrdinatoChanging(double value);
        partial void OnOrdinatoChanged();
        #endregion

    }
    #endregion
    
}
