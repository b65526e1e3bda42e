/*
 * Maps the Piz_tabPony entity of the Due.Data model onto an Entity Framework EntityObject. It
 * follows the same pattern as PIZ_tabTestateComande: a factory that sets the key idPony, and
 * setters that report each change to the tracking context before and after storing it. Apart from
 * the key, every column is nullable and starts as null. Only the key setter ignores assignments of
 * an unchanged value.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    #region Entità

    /// <summary>
    /// Contiene i dati relativi alle consegne del ponys.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="Piz_tabPony")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Piz_tabPony : EntityObject
    {
        /// <summary>
        /// Create a new Piz_tabPony object.
        /// </summary>
        /// <param name="idPony">Initial value of the idPony property.</param>
        public static Piz_tabPony CreatePiz_tabPony(global::System.Int32 idPony)
        {
            // Example: CreatePiz_tabPony(7) returns an object with idPony 7 and everything else
            // null. CreatePiz_tabPony(0) leaves the key at its default 0 without raising
            // notifications.
            Piz_tabPony piz_tabPony = new Piz_tabPony();
            piz_tabPony.idPony = idPony;
            return piz_tabPony;
        }
        #region Proprietà scalari semplici
        
        private global::System.Int32 _idPony;
        /// <summary>
        /// Gets or sets the idPony property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPony
        {
            get
            {
                return _idPony;
            }
            set
            {
                // The guard keeps an unchanged key from producing change notifications. The
                // non-key setters below report every assignment, even of an equal value.
                if (_idPony != value)
                {
                    this.ReportPropertyChanging("idPony");
                    _idPony = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idPony");
                }
            }
        }
        
        private global::System.String _nome;
        /// <summary>
        /// Gets or sets the nome property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                this.ReportPropertyChanging("nome");
                // Passing true lets nome be null. An empty string is also stored unchanged.
                _nome = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nome");
            }
        }
        
        private global::System.String _contatto;
        /// <summary>
        /// Gets or sets the contatto property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String contatto
        {
            get
            {
                return _contatto;
            }
            set
            {
                this.ReportPropertyChanging("contatto");
                _contatto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("contatto");
            }
        }
        
        /// <summary>
        /// This is Double? here, while PIZ_tabTestateComande declares a property of the same name
        /// as DateTime?. Code that copies between them must convert.
        /// </summary>
        private global::System.Double? _durataConsegna;
        /// <summary>
        /// Gets or sets the durataConsegna property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Double? durataConsegna
        {
            get
            {
                return _durataConsegna;
            }
            set
            {
                this.ReportPropertyChanging("durataConsegna");
                _durataConsegna = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("durataConsegna");
            }
        }
        
        /// <summary>
        /// This is nullable with no range check, so zero or negative values are stored as given.
        /// </summary>
        private global::System.Double? _portataMassima;
        /// <summary>
        /// Gets or sets the portataMassima property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Double? portataMassima
        {
            get
            {
                return _portataMassima;
            }
            set
            {
                this.ReportPropertyChanging("portataMassima");
                _portataMassima = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("portataMassima");
            }
        }
        
        /// <summary>
        /// Any Int32 or null is accepted, and this class enforces no set of allowed states.
        /// </summary>
        private global::System.Int32? _stato;
        /// <summary>
        /// Gets or sets the stato property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? stato
        {
            get
            {
                return _stato;
            }
            set
            {
                this.ReportPropertyChanging("stato");
                _stato = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("stato");
            }
        }
        
        /// <summary>
        /// This nullable identifier has no navigation property, so nothing here checks it against
        /// another entity.
        /// </summary>
        private global::System.Int32? _IdPersonale;
        /// <summary>
        /// Gets or sets the IdPersonale property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? IdPersonale
        {
            get
            {
                return _IdPersonale;
            }
            set
            {
                this.ReportPropertyChanging("IdPersonale");
                _IdPersonale = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdPersonale");
            }
        }

        #endregion
    
    }

    #endregion
    
}
