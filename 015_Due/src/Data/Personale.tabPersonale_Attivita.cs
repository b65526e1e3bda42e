/*
 * Represents one tabPersonale_Attivita row as an Entity Framework entity that an ObjectContext can
 * track and that both binary and WCF data-contract serialization can carry. Every property wraps a
 * private field. The getter returns that field, and the setter brackets the assignment with
 * ReportPropertyChanging and then ReportPropertyChanged, so the change tracker sees the old value
 * and then the new one. The factory method fills only the key, so every other column starts as
 * null until it is set.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer
    /// back to it afterwards, so a graph that reaches the same entity twice keeps a single object.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "Due.Data", Name = "tabPersonale_Attivita")]
    [DataContract(IsReference = true)]
    public class tabPersonale_Attivita : EntityObject
    {
        /// <summary>
        /// The backing fields are meant to be written only through the property setters, because
        /// assigning them directly skips the change notifications and leaves the context unaware of
        /// the edit.
        /// </summary>
        private long _idAttivita;
        private int? _idTestataCommessa;
        private int? _idPersonale;
        private int? _idSquadra;
        private DateTime? _dataInizio;
        private DateTime? _dataFine;
        private double? _oreAttivita;
        private string _descrizione;
        private DateTime? _dataCreaz;
        private DateTime? _dataAgg;
        private string _UtenteUltimoAccesso;
        private string _noteInterne;
        private int? _idRicorrenza;

        /// <summary>
        /// The key goes through the property setter. When idAttivita is 0, the setter finds it
        /// equal to the field's default, so no notification fires and the key simply stays 0.
        /// </summary>
        public static tabPersonale_Attivita CreatetabPersonale_Attivita(long idAttivita)
        {
            return new tabPersonale_Attivita { idAttivita = idAttivita };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public long idAttivita
        {
            get { return _idAttivita; }
            set
            {
                // Only the key setter compares before reporting. Assigning the same key raises no
                // notification, while a different key on an entity the context already tracks is
                // refused by the change tracker.
                if (_idAttivita != value)
                {
                    ReportPropertyChanging("idAttivita");
                    _idAttivita = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idAttivita");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idTestataCommessa
        {
            get { return _idTestataCommessa; }
            // Unlike the key, this setter reports even when the new value equals the current one,
            // so reassigning the same id still goes through both notifications.
            set
            {
                ReportPropertyChanging("idTestataCommessa");
                _idTestataCommessa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTestataCommessa");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idPersonale
        {
            get { return _idPersonale; }
            set
            {
                ReportPropertyChanging("idPersonale");
                _idPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPersonale");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public int? idSquadra
        {
            get { return _idSquadra; }
            set
            {
                ReportPropertyChanging("idSquadra");
                _idSquadra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSquadra");
            }
        }

        /// <summary>
        /// dataInizio and dataFine are set independently. Nothing here keeps dataFine at or after
        /// dataInizio, or checks either date against oreAttivita.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataInizio
        {
            get { return _dataInizio; }
            set
            {
                ReportPropertyChanging("dataInizio");
                _dataInizio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInizio");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataFine
        {
            get { return _dataFine; }
            set
            {
                ReportPropertyChanging("dataFine");
                _dataFine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFine");
            }
        }

        /// <summary>
        /// oreAttivita is stored exactly as given. It is not derived from the two dates, so values
        /// such as 0 or 1.5 pass through unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public double? oreAttivita
        {
            get { return _oreAttivita; }
            set
            {
                ReportPropertyChanging("oreAttivita");
                _oreAttivita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("oreAttivita");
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
                // The true argument tells SetValidValue that the column is nullable, so null is
                // stored as null instead of raising an error, and any other string is kept as
                // passed.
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
                // dataCreaz and dataAgg are ordinary settable values, and this class never stamps
                // the current time into them itself.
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

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string UtenteUltimoAccesso
        {
            get { return _UtenteUltimoAccesso; }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string noteInterne
        {
            get { return _noteInterne; }
            set
            {
                ReportPropertyChanging("noteInterne");
                _noteInterne = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("noteInterne");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idRicorrenza
        {
            get { return _idRicorrenza; }
            set
            {
                // idRicorrenza, like the other ids, is a plain nullable int with no check against
                // any other table at this level.
                ReportPropertyChanging("idRicorrenza");
                _idRicorrenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRicorrenza");
            }
        }
    }
}
