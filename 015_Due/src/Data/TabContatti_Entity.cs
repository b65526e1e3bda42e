/*
 * Defines the tabContatti entity for the Entity Framework object layer. Each instance is one
 * contact record keyed by an integer IdContatto, with an optional IdCliente, several optional text
 * fields, a nullable update timestamp and a last-user string. Callers build a new instance through
 * CreatetabContatti or receive instances materialized by an ObjectContext, and then read and
 * assign the properties. Every setter runs the same sequence: the Changing partial hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * and then the Changed partial hook. The attributes tie each member to the tabContatti type in the
 * Due.Data conceptual model and let the data contract serializer handle instances.
 */
using System;
using System.Data.OleDb;
using System.Data.Objects.DataClasses;

namespace Due.Data
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabContatti")]
    public partial class tabContatti: EntityObject
    {
        /// <summary>
        /// Crea istanza di tabContatti.
        /// </summary>
        /// <param name="idContatto">Valore iniziale della proprietà IdContatto</param>
        public static tabContatti CreatetabContatti(global::System.Int32 idContatto)
        {
            // Only the key is assigned here, so every other property stays null until set. Passing
            // 0 assigns nothing at all, because the field already holds 0 and the setter's
            // equality guard skips the hooks and notifications.
            tabContatti tabContatti = new tabContatti();
            tabContatti.IdContatto = idContatto;
             return tabContatti;
        }

        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty=true marks IdContatto as the identity the ObjectContext uses to track
        /// this row. IsNullable=false matches its non-nullable Int32 type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 IdContatto
        {
            get
            {
                return _IdContatto;
            }
            set
            {
                // Only the key setter compares before writing. Assigning 5 over 5 raises no hooks
                // and no notifications, whereas every other setter in this class reports a change
                // even when the value is unchanged.
                if (_IdContatto != value)
                {
                    OnIdContattoChanging(value);
                    // This call must come before the field is written so the change tracker can
                    // capture the old value. For a key property, the tracker refuses the change
                    // once the entity is attached to a context.
                    ReportPropertyChanging("IdContatto");
                    _IdContatto = StructuralObject.SetValidValue(value);
                    // Reporting after the write lets the tracker mark the property as modified, so
                    // SaveChanges includes it in the update. It also raises PropertyChanged for
                    // any bound listeners.
                    ReportPropertyChanged("IdContatto");
                    OnIdContattoChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. The only write to it in this class is in the setter, so a key
        /// change always passes through the hooks and notifications.
        /// </summary>
        private global::System.Int32 _IdContatto;
        /// <summary>
        /// Partial hooks: when no other part of the partial class implements them, the language
        /// removes the calls. An OnIdContattoChanging implementation receives the new value while
        /// the field still holds the old one.
        /// </summary>
        partial void OnIdContattoChanging(global::System.Int32 value);
        partial void OnIdContattoChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                // There is no equality guard, so assigning null over null or 3 over 3 still
                // reports IdCliente as modified.
                OnIdClienteChanging(value);
                ReportPropertyChanging("IdCliente");
                // For a Nullable<Int32>, SetValidValue passes the value through unchanged, and
                // null is accepted as the model's IsNullable=true allows.
                _IdCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCliente");
                OnIdClienteChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _IdCliente;
        partial void OnIdClienteChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIdClienteChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NomeContatto
        {
            get
            {
                return _NomeContatto;
            }
            set
            {
                OnNomeContattoChanging(value);
                ReportPropertyChanging("NomeContatto");
                // The second argument, true, tells SetValidValue that null is acceptable for this
                // string; with false, a null would be rejected. The text is stored as given, with
                // no trimming or length check.
                _NomeContatto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeContatto");
                OnNomeContattoChanged();
            }
        }
        private global::System.String _NomeContatto;
        partial void OnNomeContattoChanging(global::System.String value);
        partial void OnNomeContattoChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                OnTelefonoChanging(value);
                ReportPropertyChanging("Telefono");
                // No format is checked here, so any string, including null, is stored unchanged.
                _Telefono = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
                OnTelefonoChanged();
            }
        }
        private global::System.String _Telefono;
        partial void OnTelefonoChanging(global::System.String value);
        partial void OnTelefonoChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Cellulare
        {
            get
            {
                return _Cellulare;
            }
            set
            {
                OnCellulareChanging(value);
                ReportPropertyChanging("Cellulare");
                _Cellulare = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cellulare");
                OnCellulareChanged();
            }
        }
        private global::System.String _Cellulare;
        partial void OnCellulareChanging(global::System.String value);
        partial void OnCellulareChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Like every other text field in this class, Fax is written and reported even when
                // the new value equals the current one.
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private global::System.String _Fax;
        partial void OnFaxChanging(global::System.String value);
        partial void OnFaxChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                // The setter accepts any string or null. Any format rule for Email has to live in
                // an OnEmailChanging implementation or in the caller.
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Reparto
        {
            get
            {
                return _Reparto;
            }
            set
            {
                OnRepartoChanging(value);
                ReportPropertyChanging("Reparto");
                _Reparto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Reparto");
                OnRepartoChanged();
            }
        }
        private global::System.String _Reparto;
        partial void OnRepartoChanging(global::System.String value);
        partial void OnRepartoChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Funzione
        {
            get
            {
                return _Funzione;
            }
            set
            {
                OnFunzioneChanging(value);
                ReportPropertyChanging("Funzione");
                _Funzione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Funzione");
                OnFunzioneChanged();
            }
        }
        private global::System.String _Funzione;
        partial void OnFunzioneChanging(global::System.String value);
        partial void OnFunzioneChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                OnLockedChanging(value);
                ReportPropertyChanging("Locked");
                // Locked is a nullable string in the model, not a boolean, so callers must compare
                // its text and also handle null.
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
                OnLockedChanged();
            }
        }
        private global::System.String _Locked;
        partial void OnLockedChanging(global::System.String value);
        partial void OnLockedChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                OndataAggChanging(value);
                ReportPropertyChanging("dataAgg");
                // The name passed to the tracker, dataAgg with a lowercase d, must match the model
                // property exactly for change tracking to find the member.
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
                OndataAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataAgg;
        partial void OndataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataAggChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Neither this value nor dataAgg is filled automatically anywhere in this class;
                // each is set only when a caller assigns it.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();

        #endregion
    
    }
}
