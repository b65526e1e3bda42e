/*
 * Defines tabTipoArticoli, an Entity Framework entity with one int key and three nullable strings.
 * Each property stores its value in a backing field. Each setter reports the change to the
 * tracking context before and after writing the field. CreatetabTipoArticoli builds a new instance
 * with its key set.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabTipoArticoli")]
    public class tabTipoArticoli : EntityObject
    {
        /// <summary>
        /// Only the key is required, because every other member is nullable. The other members stay
        /// null until they are assigned, so CreatetabTipoArticoli(5) yields IdTipoArticolo 5 with
        /// TipoArticolo null.
        /// </summary>
        public static tabTipoArticoli CreatetabTipoArticoli(int idTipoArticolo)
        {
            return new tabTipoArticoli
                        {
                            IdTipoArticolo = idTipoArticolo
            };
        }

        private int _IdTipoArticolo;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int IdTipoArticolo
        {
            get
            {
                return this._IdTipoArticolo;
            }
            set
            {
                // As with other key properties, the change is reported only when the new value
                // differs from the stored one. Re-assigning the current key is a no-op.
                if (this._IdTipoArticolo != value)
                {
                    this.ReportPropertyChanging("IdTipoArticolo");
                    this._IdTipoArticolo = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdTipoArticolo");
                }
            }
        }
      
       /// <summary>
       /// The string setters call SetValidValue with true, so null is accepted. They report a
       /// change on every assignment, even when the value is unchanged.
       /// </summary>
       private string _TipoArticolo;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string TipoArticolo
        {
            get
            {
                return this._TipoArticolo;
            }
            set
            {
                this.ReportPropertyChanging("TipoArticolo");
                this._TipoArticolo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TipoArticolo");
            }
        }

        private string _Locked;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Locked
        {
            get
            {
                return this._Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                this._Locked = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }

        private string _UtenteUltimoAccesso;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return this._UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                this._UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
    }
}
