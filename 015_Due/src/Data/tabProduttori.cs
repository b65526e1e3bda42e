/*
 * Maps one row of the tabProduttori entity set, keyed by the single integer IdProduttore, with
 * nullable text and date fields and no navigation properties. Each setter raises
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue and raises
 * ReportPropertyChanged, keeping Entity Framework's change tracker in step with edits.
 * DataContract with IsReference=true preserves object identity when the entity is serialized.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabProduttori")]
    public class tabProduttori : EntityObject
    {
        /// <summary>
        /// Returns a detached entity with only the key set. Produttore, CodiceProduttore and the
        /// date fields stay null until assigned.
        /// </summary>
        public static tabProduttori CreatetabProduttori(int idProduttore)
        {
            tabProduttori tabProduttori = new tabProduttori();
            tabProduttori.IdProduttore = idProduttore;
            return tabProduttori;
        }
        private int _IdProduttore;
        /// <summary>
        /// The only key property. Its setter skips both notifications when the value is unchanged,
        /// so setting 12 over 12 does nothing. Entity Framework refuses a key change on an entity
        /// that is already tracked and not in the added state, raising the error at the changing
        /// call.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int IdProduttore
        {
            get
            {
                return _IdProduttore;
            }
            set
            {
                if (_IdProduttore != value)
                {
                    ReportPropertyChanging("IdProduttore");
                    _IdProduttore = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdProduttore");
                }
            }
        }
        private string _Produttore;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Produttore
        {
            get
            {
                return _Produttore;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the same text again still
                // reports a change to the tracker.
                ReportPropertyChanging("Produttore");
                // Passing true lets null through, as IsNullable=true allows. With false,
                // SetValidValue would throw on null.
                _Produttore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Produttore");
            }
        }
        private string _CodiceProduttore;
        /// <summary>
        /// Held apart from the Produttore text, and nothing in this class checks its format or
        /// uniqueness.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CodiceProduttore
        {
            get
            {
                return _CodiceProduttore;
            }
            set
            {
                ReportPropertyChanging("CodiceProduttore");
                _CodiceProduttore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceProduttore");
            }
        }
        private string _Locked;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        /// <summary>
        /// Creation and update dates and times are four separate nullable DateTime values, and this
        /// class sets none of them itself.
        /// </summary>
        private Nullable<global::System.DateTime> _DataCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        /// <summary>
        /// A nullable string that only callers write; nothing in this class fills it.
        /// </summary>
        private string _UtenteUltimoAccesso;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
    }
}
