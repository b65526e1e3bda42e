/*
 * Maps one tabPersonale_Gruppi row as an Entity Framework entity with a long key and four nullable
 * columns, serializable by both the binary and the data-contract serializers. Each setter reports
 * the change to the tracker before and after writing the field, and CreatetabPersonale_Gruppi sets
 * only idGruppo.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable]
    [EdmEntityType(NamespaceName = "Due.Data", Name = "tabPersonale_Gruppi")]
    [DataContract(IsReference = true)]
    public class tabPersonale_Gruppi : EntityObject
    {
        private long _idGruppo;
        private string _descrizione;
        private DateTime? _dataCreaz;
        private DateTime? _dataAgg;
        private int? _tastoSceltaRapida;

        /// <summary>
        /// Passing 0 leaves the field at its default without any notification, because the key
        /// setter skips equal values.
        /// </summary>
        public static tabPersonale_Gruppi CreatetabPersonale_Gruppi(long idGruppo)
        {
            return new tabPersonale_Gruppi { idGruppo = idGruppo };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long idGruppo
        {
            get { return _idGruppo; }
            set
            {
                // Skipping an equal value keeps a same-key assignment from reaching the tracker. A
                // different value on an attached instance still reaches the tracker and is refused
                // there.
                if (_idGruppo != value)
                {
                    ReportPropertyChanging("idGruppo");
                    _idGruppo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idGruppo");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string descrizione
        {
            get { return _descrizione; }
            set
            {
                ReportPropertyChanging("descrizione");
                // A null descrizione is accepted because the nullable flag is true, and no length
                // or content check is made here.
                _descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizione");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public DateTime? dataCreaz
        {
            get { return _dataCreaz; }
            set
            {
                ReportPropertyChanging("dataCreaz");
                _dataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCreaz");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataAgg
        {
            get { return _dataAgg; }
            set
            {
                ReportPropertyChanging("dataAgg");
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? tastoSceltaRapida
        {
            get { return _tastoSceltaRapida; }
            set
            {
                ReportPropertyChanging("tastoSceltaRapida");
                // tastoSceltaRapida accepts any nullable int, and this class enforces no range and
                // no uniqueness across groups.
                _tastoSceltaRapida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tastoSceltaRapida");
            }
        }
    }
}
