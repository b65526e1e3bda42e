/*
 * Holds one tabPersonale_OrariLavoro row as an Entity Framework entity. It has a long ID key,
 * nullable ids, a GiornoSettimana number, four text fields for start and end times with _M and _P
 * suffixes, an hours and minutes pair, and audit columns. Every setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so an ObjectContext tracking the instance
 * records the edit, and only the ID setter skips equal values. The factory sets ID alone and
 * leaves all other fields null.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// With IsReference = true the data contract serializer preserves object identity, writing a
    /// shared instance once and referencing it afterwards.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "Due.Data", Name = "tabPersonale_OrariLavoro")]
    public class tabPersonale_OrariLavoro : EntityObject
    {
        private long _ID;
        private int? _IdPersonale;
        private int? _IdTipoPresenza;
        private int? _GiornoSettimana;
        private string _OraInizio_M;
        private string _OraFine_M;
        private string _OraInizio_P;
        private string _OraFine_P;
        private int? _OreOrdinario;
        private int? _MinutiOrdinario;
        private DateTime? _DataCreaz;
        private DateTime? _DataAgg;
        private string _UtenteUltimoAccesso;

        public static tabPersonale_OrariLavoro CreatetabPersonale_OrariLavoro(long id)
        {
            // An id of 0 matches the field's default value, so the setter does nothing and no
            // change is reported.
            return new tabPersonale_OrariLavoro { ID = id };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public long ID
        {
            get { return _ID; }
            set
            {
                // With this guard, assigning the same ID raises no notification, while a different
                // ID on an attached entity is refused by the change tracker.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? IdPersonale
        {
            get { return _IdPersonale; }
            set
            {
                // IdPersonale and IdTipoPresenza are plain nullable ints, and nothing here checks
                // them against other tables.
                ReportPropertyChanging("IdPersonale");
                _IdPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdPersonale");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public int? IdTipoPresenza
        {
            get { return _IdTipoPresenza; }
            set
            {
                ReportPropertyChanging("IdTipoPresenza");
                _IdTipoPresenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTipoPresenza");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? GiornoSettimana
        {
            get { return _GiornoSettimana; }
            set
            {
                // GiornoSettimana is stored as any int or null, and this setter enforces no range
                // of day values.
                ReportPropertyChanging("GiornoSettimana");
                _GiornoSettimana = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GiornoSettimana");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string OraInizio_M
        {
            get { return _OraInizio_M; }
            set
            {
                ReportPropertyChanging("OraInizio_M");
                // The time fields are strings, and SetValidValue with true only admits null. No
                // time format is parsed or validated, and nothing keeps the end after the start.
                _OraInizio_M = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraInizio_M");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string OraFine_M
        {
            get { return _OraFine_M; }
            set
            {
                ReportPropertyChanging("OraFine_M");
                _OraFine_M = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraFine_M");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string OraInizio_P
        {
            get { return _OraInizio_P; }
            set
            {
                ReportPropertyChanging("OraInizio_P");
                _OraInizio_P = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraInizio_P");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string OraFine_P
        {
            get { return _OraFine_P; }
            set
            {
                ReportPropertyChanging("OraFine_P");
                _OraFine_P = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraFine_P");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? OreOrdinario
        {
            get { return _OreOrdinario; }
            set
            {
                // OreOrdinario and MinutiOrdinario are separate nullable ints with no range check.
                // For example, 7 and 90 are stored as given and are not normalised into 8 and 30.
                ReportPropertyChanging("OreOrdinario");
                _OreOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreOrdinario");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? MinutiOrdinario
        {
            get { return _MinutiOrdinario; }
            set
            {
                ReportPropertyChanging("MinutiOrdinario");
                _MinutiOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiOrdinario");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public DateTime? DataCreaz
        {
            get { return _DataCreaz; }
            set
            {
                ReportPropertyChanging("DataCreaz");
                // DataCreaz and DataAgg hold whatever the caller assigns, and this class never
                // fills them with the current time.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? DataAgg
        {
            get { return _DataAgg; }
            set
            {
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string UtenteUltimoAccesso
        {
            get { return _UtenteUltimoAccesso; }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                // Null is accepted because the column is marked nullable, and any other string is
                // kept as passed.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
    }
}
