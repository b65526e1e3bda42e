/*
 * Maps a keyed row, identified by IdMagazzino, as an Entity Framework entity with five optional
 * columns and no navigation properties. The factory sets only the key, because it is the sole
 * non-nullable column. Each setter wraps the write in change notifications so the object context
 * can track it. The string setters pass true to SetValidValue, so null is accepted for every
 * column except the key.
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
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="DefaultStorageView")]
    public class DefaultStorageView : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new DefaultStorageView object.
        /// </summary>
        /// <param name="idMagazzino">Initial value of the IdMagazzino property.</param>
        public static DefaultStorageView CreateDefaultStorageView(global::System.Int32 idMagazzino)
        {
            // Creates a detached instance carrying only its key. Magazzino, Locked, dataAgg,
            // UtenteUltimoAccesso and codice keep their defaults, which is null for each.
            DefaultStorageView defaultStorageView = new DefaultStorageView();
            defaultStorageView.IdMagazzino = idMagazzino;
            return defaultStorageView;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                // The key setter reports only real changes. Entity Framework rejects key changes
                // on tracked entities, so re-assigning the same id must not raise the
                // notifications.
                if (_IdMagazzino != value)
                {
                    this.ReportPropertyChanging("IdMagazzino");
                    _IdMagazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdMagazzino");
                }
            }
        }
        private global::System.Int32 _IdMagazzino;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Magazzino
        {
            get
            {
                return _Magazzino;
            }
            set
            {
                this.ReportPropertyChanging("Magazzino");
                // The true argument marks the column nullable, so null is stored instead of
                // throwing.
                _Magazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Magazzino");
            }
        }
        private global::System.String _Magazzino;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                // Locked is held as text, not as a boolean; any string, or null, is stored
                // unchanged.
                _Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }
        private global::System.String _Locked;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                this.ReportPropertyChanging("dataAgg");
                // The nullable DateTime overload passes null through, so the column can be
                // cleared.
                _dataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataAgg");
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                // Same nullable-string handling as Magazzino; the value is reported as changed
                // even if it is equal to the old one.
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codice
        {
            get
            {
                return _codice;
            }
            set
            {
                this.ReportPropertyChanging("codice");
                // Last column; null is allowed and the value is stored as given.
                _codice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codice");
            }
        }
        private global::System.String _codice;
        #endregion
    }

    #endregion

}
#pragma warning restore 1591
