/*
 * Maps one user row as an Entity Framework EntityObject, so an ObjectContext can track, save and
 * serialize it. Each scalar property keeps its value in a private field. Its setter calls a
 * partial Changing hook, then ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged and a partial Changed hook, so
 * the context sees every assignment. The group link is not held in a field of this class: both
 * navigation members reach it through the entity's RelationshipManager, using the relationship
 * name and role as string keys.
 */
using System;

namespace Due.Data
{
    using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabUtenti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tabUtenti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabUtenti object.
        /// </summary>
        /// <param name="iDUtente">Initial value of the IDUtente property.</param>
        public static tabUtenti CreatetabUtenti(global::System.Int32 iDUtente)
        {
            // Only the key is set here, so every other property starts out null. For example,
            // CreatetabUtenti(7) gives IDUtente 7 with Nome, Gruppo and isWeb all null.
            tabUtenti tabUtenti = new tabUtenti();
            tabUtenti.IDUtente = iDUtente;
            return tabUtenti;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 IDUtente
        {
            get
            {
                return _IDUtente;
            }
            set
            {
                // Only the key setter skips assignments that change nothing. CreatetabUtenti(0)
                // therefore reports no change, because the field already holds 0.
                // CreatetabUtenti(7) passes the check and goes through the full notification
                // sequence below.
                if (_IDUtente != value)
                {
                    // The order is the same in every setter: user hook, context notification,
                    // store, context notification, user hook. A Changing hook sees the incoming
                    // value while the field still holds the old one.
                    OnIDUtenteChanging(value);
                    // When the entity is attached to a context, Entity Framework rejects changes
                    // to key members during these reports, so the key is in practice only assigned
                    // before attaching.
                    ReportPropertyChanging("IDUtente");
                    _IDUtente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDUtente");
                    OnIDUtenteChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until a value is assigned, because Int32 fields default to zero.
        /// </summary>
        private global::System.Int32 _IDUtente;
        /// <summary>
        /// A partial method with no implementation elsewhere in the class is removed by the
        /// compiler along with its calls, so these hooks cost nothing unless another part of
        /// tabUtenti defines them.
        /// </summary>
        partial void OnIDUtenteChanging(global::System.Int32 value);
        partial void OnIDUtenteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning the same string
                // again still raises both notifications, and an attached entity may then be marked
                // as modified.
                OnNomeChanging(value);
                ReportPropertyChanging("Nome");
                // Passing true to SetValidValue allows null, which matches IsNullable=true on the
                // attribute above. With false, a null string would be rejected with an exception.
                _Nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nome");
                OnNomeChanged();
            }
        }
        private global::System.String _Nome;
        partial void OnNomeChanging(global::System.String value);
        partial void OnNomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Pwd
        {
            get
            {
                return _Pwd;
            }
            set
            {
                OnPwdChanging(value);
                ReportPropertyChanging("Pwd");
                _Pwd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pwd");
                OnPwdChanged();
            }
        }
        private global::System.String _Pwd;
        partial void OnPwdChanging(global::System.String value);
        partial void OnPwdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Gruppo
        {
            get
            {
                return _Gruppo;
            }
            set
            {
                OnGruppoChanging(value);
                ReportPropertyChanging("Gruppo");
                // For a nullable Int32, SetValidValue passes null through unchanged, so an
                // unassigned group number is stored as null rather than 0.
                _Gruppo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Gruppo");
                OnGruppoChanged();
            }
        }
        private Nullable<global::System.Int32> _Gruppo;
        partial void OnGruppoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnGruppoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NomeGruppo
        {
            get
            {
                return _NomeGruppo;
            }
            set
            {
                OnNomeGruppoChanging(value);
                ReportPropertyChanging("NomeGruppo");
                _NomeGruppo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeGruppo");
                OnNomeGruppoChanged();
            }
        }
        private global::System.String _NomeGruppo;
        partial void OnNomeGruppoChanging(global::System.String value);
        partial void OnNomeGruppoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NomeCompleto
        {
            get
            {
                return _NomeCompleto;
            }
            set
            {
                OnNomeCompletoChanging(value);
                ReportPropertyChanging("NomeCompleto");
                _NomeCompleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeCompleto");
                OnNomeCompletoChanged();
            }
        }
        private global::System.String _NomeCompleto;
        partial void OnNomeCompletoChanging(global::System.String value);
        partial void OnNomeCompletoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                OnFaxChanging(value);
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private global::System.String _Fax;
        partial void OnFaxChanging(global::System.String value);
        partial void OnFaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String eMail
        {
            get
            {
                return _eMail;
            }
            set
            {
                OneMailChanging(value);
                ReportPropertyChanging("eMail");
                _eMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("eMail");
                OneMailChanged();
            }
        }
        private global::System.String _eMail;
        partial void OneMailChanging(global::System.String value);
        partial void OneMailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                // Null here means no date has been set. No default date is supplied at any point
                // in this class.
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> isWeb
        {
            get
            {
                return _isWeb;
            }
            set
            {
                OnisWebChanging(value);
                ReportPropertyChanging("isWeb");
                // This property has three states, null, true and false. A check such as isWeb ==
                // true treats null the same as false.
                _isWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isWeb");
                OnisWebChanged();
            }
        }
        private Nullable<global::System.Boolean> _isWeb;
        partial void OnisWebChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnisWebChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabUtenti_tabGruppi", "tabGruppi")]
        public tabGruppi tabGruppi
        {
            get
            {
                // Looks up the reference by the relationship name
                // "Due.Data.FK_tabUtenti_tabGruppi" and the role "tabGruppi", and returns its
                // Value. These strings must match the entity model, or the lookup fails at run
                // time. Value is null when no related group is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabGruppi>("Due.Data.FK_tabUtenti_tabGruppi", "tabGruppi").Value;
            }
            // Assigning a group, or null, to the reference's Value adds or removes the
            // relationship in the context's relationship tracking.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabGruppi>("Due.Data.FK_tabUtenti_tabGruppi", "tabGruppi").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabGruppi> tabGruppiReference
        {
            get
            {
                // Returns the EntityReference itself rather than the related entity. Through it
                // callers can call Load, check IsLoaded, or read the EntityKey of the related
                // group without materializing that group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabGruppi>("Due.Data.FK_tabUtenti_tabGruppi", "tabGruppi");
            }
            set
            {
                // A null value is ignored, so assigning null leaves the current reference in
                // place. Any other value is handed to InitializeRelatedReference, which attaches
                // it to this entity's relationship manager, as when a tabUtenti is rebuilt by data
                // contract deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabGruppi>("Due.Data.FK_tabUtenti_tabGruppi", "tabGruppi", value);
                }
            }
        }

        #endregion

    
    }
    
}
