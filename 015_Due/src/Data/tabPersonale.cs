/*
 * Maps one row of the tabPersonale entity in the Due.Data conceptual model onto a CLR object that
 * an Entity Framework ObjectContext can materialize, track and save. Each scalar property keeps
 * its value in a private backing field. Each setter wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged, and the tracker uses that pair to see which columns changed before it
 * builds an update. Values pass through StructuralObject.SetValidValue before they are stored. New
 * instances come either from the context when it runs queries or from the static factory at the
 * end, which sets only the key.
 */
namespace Due.Data
{
    #region Contexts
    
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// EdmEntityType ties this class to the tabPersonale type in the Due.Data model, and the
    /// namespace and name must match the model for the context to fill instances from query
    /// results. Serializable enables field-based runtime serialization. DataContract with
    /// IsReference=true makes DataContractSerializer write object ids, so an instance referenced
    /// twice in a graph is emitted once and cycles do not recurse forever.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabPersonale : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Id is the only property marked EntityKeyProperty=true and the only one marked
        /// IsNullable=false. The context identifies a tracked instance by this value, so it refuses
        /// to attach two objects with the same Id to one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the only setter in this class with an equality guard, so assigning the
                // current value raises no notifications. Entity Framework rejects a key change on
                // an entity it already tracks. The guard lets same-value assignments through
                // without reaching that check, for example when a deserializer writes the Id back
                // through DataMember.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    // For a non-nullable int, SetValidValue has nothing to reject, so the value is
                    // stored exactly as given, including zero and negative numbers.
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// This field starts at 0 until a value is assigned. Because the class is [Serializable],
        /// runtime serialization copies this field directly and skips the setter and its
        /// notifications.
        /// </summary>
        private int _Id;
    
        /// <summary>
        /// This is the first of the nullable scalar properties. None of them compares the old and
        /// new values, so every assignment raises both notifications even when the value does not
        /// change. A tracking context treats such an assignment as a change to that column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Indirizzo
        {
            get
            {
                return _Indirizzo;
            }
            set
            {
                // The order matters. Changing fires before the field is written so the tracker can
                // capture the original value. Changed fires after the write so it sees the new
                // one. Swapping them would record the new value as the original.
                this.ReportPropertyChanging("Indirizzo");
                // The second argument, true, tells SetValidValue the property is nullable, so null
                // is stored as null. Passing false would make a null assignment throw a
                // ConstraintException.
                _Indirizzo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Indirizzo");
            }
        }
        private string _Indirizzo;
    
        /// <summary>
        /// No length, format or character rule is applied to this string or to any other string
        /// property in this class. A value is stored exactly as the caller supplies it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CAP
        {
            get
            {
                return _CAP;
            }
            set
            {
                // The text passed to ReportPropertyChanging and ReportPropertyChanged must equal
                // the property name exactly, case included, because the tracker looks the member
                // up by that text. Renaming a property without updating both strings breaks change
                // tracking for it.
                this.ReportPropertyChanging("CAP");
                _CAP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CAP");
            }
        }
        private string _CAP;
    
        /// <summary>
        /// Paese follows the same string pattern. Nothing here checks it against Provincia or CAP,
        /// so inconsistent combinations are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Paese
        {
            get
            {
                return _Paese;
            }
            set
            {
                this.ReportPropertyChanging("Paese");
                _Paese = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Paese");
            }
        }
        private string _Paese;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                this.ReportPropertyChanging("Provincia");
                _Provincia = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Provincia");
            }
        }
        private string _Provincia;
    
        /// <summary>
        /// Telefono, Fax, Cellulare and EMail are free text. A number typed with spaces or a prefix
        /// stays exactly as entered, and nothing here parses or normalizes it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                this.ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telefono");
            }
        }
        private string _Telefono;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                this.ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
            }
        }
        private string _Fax;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cellulare
        {
            get
            {
                return _Cellulare;
            }
            set
            {
                this.ReportPropertyChanging("Cellulare");
                _Cellulare = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cellulare");
            }
        }
        private string _Cellulare;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                this.ReportPropertyChanging("EMail");
                _EMail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMail");
            }
        }
        private string _EMail;
    
        /// <summary>
        /// CostoOrario is a nullable double, so null, meaning no value, is distinct from 0.0. Being
        /// binary floating point, a value such as 12.10 is held as the nearest representable
        /// double, and this class does no rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CostoOrario
        {
            get
            {
                return _CostoOrario;
            }
            set
            {
                this.ReportPropertyChanging("CostoOrario");
                // For a nullable value type, SetValidValue takes no nullability flag. Null passes
                // through here because the property is declared IsNullable=true in its attribute.
                _CostoOrario = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CostoOrario");
            }
        }
        private Nullable<double> _CostoOrario;
    
        /// <summary>
        /// DataCreaz and OraCreaz are separate nullable DateTime properties. This class never
        /// combines them or keeps them consistent, so setting one leaves the other untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                // SetValidValue returns what will be stored for a DateTime, and the value reaches
                // the field only through that call, never directly.
                _DataCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                this.ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
    
        /// <summary>
        /// No setter in this class writes DataAgg or OraAgg. Changing other properties leaves them
        /// unchanged, so any caller that wants them current must assign them itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                this.ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
    
        /// <summary>
        /// Cognome and Nome are nullable in the model, so as far as this class is concerned an
        /// entity can be saved with neither name set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cognome
        {
            get
            {
                return _Cognome;
            }
            set
            {
                this.ReportPropertyChanging("Cognome");
                _Cognome = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognome");
            }
        }
        private string _Cognome;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                this.ReportPropertyChanging("Nome");
                _Nome = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nome");
            }
        }
        private string _Nome;
    
        /// <summary>
        /// The name matricola is lower case, and both notification strings in its setter use
        /// exactly that casing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string matricola
        {
            get
            {
                return _matricola;
            }
            set
            {
                this.ReportPropertyChanging("matricola");
                _matricola = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("matricola");
            }
        }
        private string _matricola;
    
        /// <summary>
        /// DataNascita is an ordinary nullable DateTime. No age or range check is applied, so any
        /// DateTime, including a future one, is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataNascita
        {
            get
            {
                return _DataNascita;
            }
            set
            {
                this.ReportPropertyChanging("DataNascita");
                _DataNascita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataNascita");
            }
        }
        private Nullable<global::System.DateTime> _DataNascita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LuogoNascita
        {
            get
            {
                return _LuogoNascita;
            }
            set
            {
                this.ReportPropertyChanging("LuogoNascita");
                _LuogoNascita = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LuogoNascita");
            }
        }
        private string _LuogoNascita;
    
        /// <summary>
        /// DataAssunzione and DataCessazione are independent. Nothing here requires the second to
        /// follow the first, so a DataCessazione earlier than DataAssunzione is stored without
        /// complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAssunzione
        {
            get
            {
                return _DataAssunzione;
            }
            set
            {
                this.ReportPropertyChanging("DataAssunzione");
                _DataAssunzione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAssunzione");
            }
        }
        private Nullable<global::System.DateTime> _DataAssunzione;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TitoloStudio
        {
            get
            {
                return _TitoloStudio;
            }
            set
            {
                this.ReportPropertyChanging("TitoloStudio");
                _TitoloStudio = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TitoloStudio");
            }
        }
        private string _TitoloStudio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Istituto
        {
            get
            {
                return _Istituto;
            }
            set
            {
                this.ReportPropertyChanging("Istituto");
                _Istituto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Istituto");
            }
        }
        private string _Istituto;
    
        /// <summary>
        /// NotePersonale is free text with no size limit in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NotePersonale
        {
            get
            {
                return _NotePersonale;
            }
            set
            {
                this.ReportPropertyChanging("NotePersonale");
                _NotePersonale = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NotePersonale");
            }
        }
        private string _NotePersonale;
    
        /// <summary>
        /// TipoContratto is a raw nullable int with no enum or lookup attached here. Any int value
        /// is accepted, and null is distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TipoContratto
        {
            get
            {
                return _TipoContratto;
            }
            set
            {
                this.ReportPropertyChanging("TipoContratto");
                _TipoContratto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TipoContratto");
            }
        }
        private Nullable<int> _TipoContratto;
    
        /// <summary>
        /// Scadenza1 and Scadenza2 are strings, not DateTime. No parsing or comparison happens
        /// here, and ordering them sorts text, so "10" comes before "9".
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Scadenza1
        {
            get
            {
                return _Scadenza1;
            }
            set
            {
                this.ReportPropertyChanging("Scadenza1");
                _Scadenza1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Scadenza1");
            }
        }
        private string _Scadenza1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Scadenza2
        {
            get
            {
                return _Scadenza2;
            }
            set
            {
                this.ReportPropertyChanging("Scadenza2");
                _Scadenza2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Scadenza2");
            }
        }
        private string _Scadenza2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCessazione
        {
            get
            {
                return _DataCessazione;
            }
            set
            {
                this.ReportPropertyChanging("DataCessazione");
                _DataCessazione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCessazione");
            }
        }
        private Nullable<global::System.DateTime> _DataCessazione;
    
        /// <summary>
        /// dataL is another nullable DateTime handled the same way as the other date properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataL
        {
            get
            {
                return _dataL;
            }
            set
            {
                this.ReportPropertyChanging("dataL");
                _dataL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataL");
            }
        }
        private Nullable<global::System.DateTime> _dataL;
    
        /// <summary>
        /// AssegnoNF and Detrazioni are stored as strings, so no arithmetic or numeric validation
        /// applies to them in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AssegnoNF
        {
            get
            {
                return _AssegnoNF;
            }
            set
            {
                this.ReportPropertyChanging("AssegnoNF");
                _AssegnoNF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AssegnoNF");
            }
        }
        private string _AssegnoNF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Detrazioni
        {
            get
            {
                return _Detrazioni;
            }
            set
            {
                this.ReportPropertyChanging("Detrazioni");
                _Detrazioni = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Detrazioni");
            }
        }
        private string _Detrazioni;
    
        /// <summary>
        /// CodiceFiscale and Piva are plain strings. No checksum, length or format test is run on
        /// them, and duplicates across rows are not detected here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceFiscale
        {
            get
            {
                return _CodiceFiscale;
            }
            set
            {
                this.ReportPropertyChanging("CodiceFiscale");
                _CodiceFiscale = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceFiscale");
            }
        }
        private string _CodiceFiscale;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Piva
        {
            get
            {
                return _Piva;
            }
            set
            {
                this.ReportPropertyChanging("Piva");
                _Piva = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Piva");
            }
        }
        private string _Piva;
    
        /// <summary>
        /// IDCDC and idUtente are plain nullable ints. This class declares no navigation properties
        /// or associations, so nothing here loads or verifies related rows for these values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IDCDC
        {
            get
            {
                return _IDCDC;
            }
            set
            {
                this.ReportPropertyChanging("IDCDC");
                _IDCDC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IDCDC");
            }
        }
        private Nullable<int> _IDCDC;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idUtente
        {
            get
            {
                return _idUtente;
            }
            set
            {
                this.ReportPropertyChanging("idUtente");
                _idUtente = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idUtente");
            }
        }
        private Nullable<int> _idUtente;
    
        /// <summary>
        /// Provvigione1 and Provvigione2 are nullable doubles with no range check, so negative
        /// values and values above any expected limit are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Provvigione1
        {
            get
            {
                return _Provvigione1;
            }
            set
            {
                this.ReportPropertyChanging("Provvigione1");
                _Provvigione1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Provvigione1");
            }
        }
        private Nullable<double> _Provvigione1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Provvigione2
        {
            get
            {
                return _Provvigione2;
            }
            set
            {
                this.ReportPropertyChanging("Provvigione2");
                _Provvigione2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Provvigione2");
            }
        }
        private Nullable<double> _Provvigione2;
    
        /// <summary>
        /// The Visualizza flags are nullable bools with three states. In C#, x == true is false for
        /// null, while x != false is true for null, so the test a caller picks decides how rows
        /// with no value behave.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> VisualizzaTMK
        {
            get
            {
                return _VisualizzaTMK;
            }
            set
            {
                this.ReportPropertyChanging("VisualizzaTMK");
                _VisualizzaTMK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VisualizzaTMK");
            }
        }
        private Nullable<bool> _VisualizzaTMK;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> VisualizzaAPPUNTAMENTI
        {
            get
            {
                return _VisualizzaAPPUNTAMENTI;
            }
            set
            {
                this.ReportPropertyChanging("VisualizzaAPPUNTAMENTI");
                _VisualizzaAPPUNTAMENTI = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VisualizzaAPPUNTAMENTI");
            }
        }
        private Nullable<bool> _VisualizzaAPPUNTAMENTI;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> VisualizzaCommesse
        {
            get
            {
                return _VisualizzaCommesse;
            }
            set
            {
                this.ReportPropertyChanging("VisualizzaCommesse");
                _VisualizzaCommesse = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VisualizzaCommesse");
            }
        }
        private Nullable<bool> _VisualizzaCommesse;
    
        /// <summary>
        /// Agente, Titolare, Dipendente, Esterno and Tecnico are independent flags. This class does
        /// not make them mutually exclusive, so one row can have both Dipendente and Esterno set to
        /// true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Agente
        {
            get
            {
                return _Agente;
            }
            set
            {
                this.ReportPropertyChanging("Agente");
                _Agente = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Agente");
            }
        }
        private Nullable<bool> _Agente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> VisualizzaQualita
        {
            get
            {
                return _VisualizzaQualita;
            }
            set
            {
                this.ReportPropertyChanging("VisualizzaQualita");
                _VisualizzaQualita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VisualizzaQualita");
            }
        }
        private Nullable<bool> _VisualizzaQualita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Titolare
        {
            get
            {
                return _Titolare;
            }
            set
            {
                this.ReportPropertyChanging("Titolare");
                _Titolare = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Titolare");
            }
        }
        private Nullable<bool> _Titolare;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Dipendente
        {
            get
            {
                return _Dipendente;
            }
            set
            {
                this.ReportPropertyChanging("Dipendente");
                _Dipendente = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Dipendente");
            }
        }
        private Nullable<bool> _Dipendente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Esterno
        {
            get
            {
                return _Esterno;
            }
            set
            {
                this.ReportPropertyChanging("Esterno");
                _Esterno = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Esterno");
            }
        }
        private Nullable<bool> _Esterno;
    
        /// <summary>
        /// UtenteUltimoAccesso is a string, and no setter in this class writes it automatically.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
    
        /// <summary>
        /// OreOrdinario and MinutiOrdinario are stored separately and never normalized. Ore 1 with
        /// Minuti 90 stays as 1 and 90. A total computed as Ore * 60 + Minuti gives 150. If either
        /// value is null, C# lifted arithmetic makes the whole result null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> OreOrdinario
        {
            get
            {
                return _OreOrdinario;
            }
            set
            {
                this.ReportPropertyChanging("OreOrdinario");
                _OreOrdinario = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OreOrdinario");
            }
        }
        private Nullable<int> _OreOrdinario;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MinutiOrdinario
        {
            get
            {
                return _MinutiOrdinario;
            }
            set
            {
                this.ReportPropertyChanging("MinutiOrdinario");
                _MinutiOrdinario = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MinutiOrdinario");
            }
        }
        private Nullable<int> _MinutiOrdinario;
    
        /// <summary>
        /// idSquadra and idGruppo are plain nullable ints, with no association declared in this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idSquadra
        {
            get
            {
                return _idSquadra;
            }
            set
            {
                this.ReportPropertyChanging("idSquadra");
                _idSquadra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idSquadra");
            }
        }
        private Nullable<int> _idSquadra;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idGruppo
        {
            get
            {
                return _idGruppo;
            }
            set
            {
                this.ReportPropertyChanging("idGruppo");
                _idGruppo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idGruppo");
            }
        }
        private Nullable<int> _idGruppo;
    
        /// <summary>
        /// PrezzoOrarioImponibile and PrezzoOrarioImporto are independent nullable doubles. Neither
        /// is derived from the other or from CostoOrario here, so keeping them consistent is up to
        /// the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> PrezzoOrarioImponibile
        {
            get
            {
                return _PrezzoOrarioImponibile;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoOrarioImponibile");
                _PrezzoOrarioImponibile = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoOrarioImponibile");
            }
        }
        private Nullable<double> _PrezzoOrarioImponibile;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Tecnico
        {
            get
            {
                return _Tecnico;
            }
            set
            {
                this.ReportPropertyChanging("Tecnico");
                _Tecnico = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tecnico");
            }
        }
        private Nullable<bool> _Tecnico;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> PrezzoOrarioImporto
        {
            get
            {
                return _PrezzoOrarioImporto;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoOrarioImporto");
                _PrezzoOrarioImporto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoOrarioImporto");
            }
        }
        private Nullable<double> _PrezzoOrarioImporto;
    
        /// <summary>
        /// WebPlanner is a nullable bool flag with the same three-state behavior as the other
        /// flags.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> WebPlanner
        {
            get
            {
                return _WebPlanner;
            }
            set
            {
                this.ReportPropertyChanging("WebPlanner");
                _WebPlanner = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WebPlanner");
            }
        }
        private Nullable<bool> _WebPlanner;
    
        /// <summary>
        /// MaxAppPerFasciaOraria has no lower bound in this class, so 0 and negative numbers are
        /// accepted. Null is distinct from 0, and callers must decide whether null means no limit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MaxAppPerFasciaOraria
        {
            get
            {
                return _MaxAppPerFasciaOraria;
            }
            set
            {
                this.ReportPropertyChanging("MaxAppPerFasciaOraria");
                _MaxAppPerFasciaOraria = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxAppPerFasciaOraria");
            }
        }
        private Nullable<int> _MaxAppPerFasciaOraria;
    
        /// <summary>
        /// idLingua is the last scalar property and follows the same nullable int pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idLingua
        {
            get
            {
                return _idLingua;
            }
            set
            {
                this.ReportPropertyChanging("idLingua");
                _idLingua = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idLingua");
            }
        }
        private Nullable<int> _idLingua;

        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new tabPersonale object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static tabPersonale CreatetabPersonale(global::System.Int32 id)
        {
            // The new instance is detached and untracked. Every property except Id keeps its
            // default: null for the nullable types and strings.
            tabPersonale tabPersonale = new tabPersonale();
            // The assignment goes through the guarded Id setter. The backing field starts at 0, so
            // for an id of 0 no notifications fire, and for 5 both fire. Either way it is harmless
            // on a detached object.
            tabPersonale.Id = id;
            // The returned object belongs to no context. It must be added to the context's entity
            // set before SaveChanges will insert it, and until then the notifications are not
            // recorded by any tracker.
            return tabPersonale;
        }

        #endregion

    }

    #endregion

    
}
