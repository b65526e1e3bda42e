/*
 * Maps one row of the PIZ_tabTestateComande entity of the Due.Data model onto an Entity Framework
 * EntityObject, which lets an ObjectContext track, save and serialize it. The static factory sets
 * only the key, idConsegna, and leaves every other column null until it is assigned. Each property
 * setter wraps the field write in ReportPropertyChanging and ReportPropertyChanged. That pair is
 * how the context's change tracker and any PropertyChanging or PropertyChanged listeners learn of
 * edits, so writing a backing field directly skips tracking. DataContract with IsReference=true
 * keeps object identity when an instance is serialized more than once in one graph.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    #region Entità

    /// <summary>
    /// Testata dei documenti.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="PIZ_tabTestateComande")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PIZ_tabTestateComande : EntityObject
    {
        /// <summary>
        /// Create a new PIZ_tabTestateComande object.
        /// </summary>
        /// <param name="idConsegna">Initial value of the idConsegna property.</param>
        public static PIZ_tabTestateComande CreatePIZ_tabTestateComande(global::System.Int32 idConsegna)
        {
            // The factory uses the parameterless constructor and then sets the key through the
            // property rather than the field, so construction takes the same notification path as
            // any later edit.
            PIZ_tabTestateComande piz_tabTestateComande = new PIZ_tabTestateComande();
            // Example: passing 42 moves _idConsegna from its default 0 to 42 and raises both
            // notifications. Passing 0 matches the default, so the setter's guard skips them and
            // the key stays 0. All other properties stay null in either case.
            piz_tabTestateComande.idConsegna = idConsegna;
            return piz_tabTestateComande;
        }
        #region Proprietà scalari semplici
        
        /// <summary>
        /// This backing field holds the entity key. It is the only non-nullable scalar on the
        /// class, and its setter is the only one here with an equality guard.
        /// </summary>
        private global::System.Int32 _idConsegna;
        /// <summary>
        /// Gets or sets the idConsegna property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idConsegna
        {
            get
            {
                return _idConsegna;
            }
            set
            {
                // Assigning the key it already holds raises no notifications, so re-setting an
                // unchanged key never reaches the change tracker as a key edit.
                if (_idConsegna != value)
                {
                    // Changing must be reported before the field is written and Changed after it,
                    // so listeners see the old value first and the new value second. Dropping or
                    // swapping either call breaks that pairing for the tracker.
                    this.ReportPropertyChanging("idConsegna");
                    // For an Int32, SetValidValue returns the value unchanged. The call keeps the
                    // same shape as the nullable and string setters.
                    _idConsegna = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idConsegna");
                }
            }
        }
        
        /// <summary>
        /// This is a plain nullable int. The class declares no navigation property, so nothing here
        /// checks the value against another entity's key.
        /// </summary>
        private global::System.Int32? _idZona;
        /// <summary>
        /// Gets or sets the idZona property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? idZona
        {
            get
            {
                return _idZona;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check. Assigning the value it
                // already holds still raises both notifications.
                this.ReportPropertyChanging("idZona");
                // Null is stored as is, matching IsNullable=true on the attribute.
                _idZona = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idZona");
            }
        }
        
        private global::System.Int32? _idComanda;
        /// <summary>
        /// Gets or sets the idComanda property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? idComanda
        {
            get
            {
                return _idComanda;
            }
            set
            {
                this.ReportPropertyChanging("idComanda");
                _idComanda = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idComanda");
            }
        }
        
        /// <summary>
        /// This property has the same name and Int32 type as the key of Piz_tabPony, but the class
        /// holds no reference to that type. Keeping the two consistent is up to the code that sets
        /// this value.
        /// </summary>
        private global::System.Int32? _idPony;
        /// <summary>
        /// Gets or sets the idPony property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? idPony
        {
            get
            {
                return _idPony;
            }
            set
            {
                this.ReportPropertyChanging("idPony");
                _idPony = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPony");
            }
        }
        
        private global::System.Int32? _idCentroProduzione;
        /// <summary>
        /// Gets or sets the idCentroProduzione property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? idCentroProduzione
        {
            get
            {
                return _idCentroProduzione;
            }
            set
            {
                this.ReportPropertyChanging("idCentroProduzione");
                _idCentroProduzione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCentroProduzione");
            }
        }
        
        /// <summary>
        /// This nullable DateTime is stored exactly as the caller passes it. Null means no time has
        /// been recorded.
        /// </summary>
        private global::System.DateTime? _oraPreparazione;
        /// <summary>
        /// Gets or sets the oraPreparazione property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? oraPreparazione
        {
            get
            {
                return _oraPreparazione;
            }
            set
            {
                this.ReportPropertyChanging("oraPreparazione");
                _oraPreparazione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("oraPreparazione");
            }
        }
        
        private global::System.DateTime? _oraConsegna;
        /// <summary>
        /// Gets or sets the oraConsegna property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? oraConsegna
        {
            get
            {
                return _oraConsegna;
            }
            set
            {
                this.ReportPropertyChanging("oraConsegna");
                _oraConsegna = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("oraConsegna");
            }
        }
        
        /// <summary>
        /// It is typed DateTime? here, while the property with the same name on Piz_tabPony is
        /// Double?. A value therefore cannot move between the two without a conversion.
        /// </summary>
        private global::System.DateTime? _durataConsegna;
        /// <summary>
        /// Gets or sets the durataConsegna property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? durataConsegna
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
        /// This is a free-text nullable column with no length or content check in this class.
        /// </summary>
        private global::System.String _note;
        /// <summary>
        /// Gets or sets the note property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String note
        {
            get
            {
                return _note;
            }
            set
            {
                this.ReportPropertyChanging("note");
                // The second argument, true, tells SetValidValue that null is allowed. With false,
                // as used for the required strings in ProductsBindingsExternalSource, a null would
                // throw a ConstraintException instead.
                _note = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("note");
            }
        }
        
        /// <summary>
        /// This is a three-state flag, so null, true and false are distinct. For example,
        /// stampatoPreconto == true treats null like false, while stampatoPreconto != false treats
        /// null like true.
        /// </summary>
        private global::System.Boolean? _stampatoPreconto;
        /// <summary>
        /// Gets or sets the stampatoPreconto property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Boolean? stampatoPreconto
        {
            get
            {
                return _stampatoPreconto;
            }
            set
            {
                this.ReportPropertyChanging("stampatoPreconto");
                _stampatoPreconto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("stampatoPreconto");
            }
        }
        
        /// <summary>
        /// This is also three-state. Null is kept apart from false, so a test for "not printed"
        /// must decide how to count null.
        /// </summary>
        private global::System.Boolean? _stampata;
        /// <summary>
        /// Gets or sets the stampata property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Boolean? stampata
        {
            get
            {
                return _stampata;
            }
            set
            {
                this.ReportPropertyChanging("stampata");
                _stampata = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("stampata");
            }
        }
        
        /// <summary>
        /// It is three-state like the flags above. The setter accepts null, true or false without
        /// any check against the other flags.
        /// </summary>
        private global::System.Boolean? _Consegnata;
        /// <summary>
        /// Gets or sets the Consegnata property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Boolean? Consegnata
        {
            get
            {
                return _Consegnata;
            }
            set
            {
                this.ReportPropertyChanging("Consegnata");
                _Consegnata = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Consegnata");
            }
        }
        
        /// <summary>
        /// This is one of three Int32? values with the meter_ prefix. None has a range check, so
        /// negative or very large numbers are stored as given.
        /// </summary>
        private global::System.Int32? _meter_oraConsegna;
        /// <summary>
        /// Gets or sets the meter_oraConsegna property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? meter_oraConsegna
        {
            get
            {
                return _meter_oraConsegna;
            }
            set
            {
                this.ReportPropertyChanging("meter_oraConsegna");
                _meter_oraConsegna = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("meter_oraConsegna");
            }
        }
        
        /// <summary>
        /// This is nullable with no range check. It is set independently of oraConsegna and
        /// meter_oraConsegna, and no member keeps them in step.
        /// </summary>
        private global::System.Int32? _meter_minutiConsegna;
        /// <summary>
        /// Gets or sets the meter_minutiConsegna property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? meter_minutiConsegna
        {
            get
            {
                return _meter_minutiConsegna;
            }
            set
            {
                this.ReportPropertyChanging("meter_minutiConsegna");
                _meter_minutiConsegna = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("meter_minutiConsegna");
            }
        }
        
        private global::System.Int32? _meter_durataSfornata;
        /// <summary>
        /// Gets or sets the meter_durataSfornata property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? meter_durataSfornata
        {
            get
            {
                return _meter_durataSfornata;
            }
            set
            {
                this.ReportPropertyChanging("meter_durataSfornata");
                _meter_durataSfornata = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("meter_durataSfornata");
            }
        }
        
        /// <summary>
        /// This is a nullable code string that is not checked against any other entity or format
        /// here.
        /// </summary>
        private global::System.String _codiceFidelity;
        /// <summary>
        /// Gets or sets the codiceFidelity property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codiceFidelity
        {
            get
            {
                return _codiceFidelity;
            }
            set
            {
                this.ReportPropertyChanging("codiceFidelity");
                // Null is accepted, and an empty string is stored unchanged. Callers that must
                // tell an absent value from a blank one have to test for both.
                _codiceFidelity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codiceFidelity");
            }
        }
        
        /// <summary>
        /// The amount is a Double?, so it uses binary floating point. For example, 0.1 + 0.2 is
        /// stored as 0.30000000000000004, so sums of amounts may need rounding before display or
        /// comparison.
        /// </summary>
        private global::System.Double? _importoComanda;
        /// <summary>
        /// Gets or sets the importoComanda property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Double? importoComanda
        {
            get
            {
                return _importoComanda;
            }
            set
            {
                this.ReportPropertyChanging("importoComanda");
                _importoComanda = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("importoComanda");
            }
        }
        
        /// <summary>
        /// This nullable customer identifier has no reference to a customer entity in this class.
        /// </summary>
        private global::System.Int32? _idCliente;
        /// <summary>
        /// Gets or sets the idCliente property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                this.ReportPropertyChanging("idCliente");
                _idCliente = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCliente");
            }
        }
        
        /// <summary>
        /// This text is stored beside idCliente but set independently. Changing one does not update
        /// the other.
        /// </summary>
        private global::System.String _ragioneSociale;
        /// <summary>
        /// Gets or sets the ragioneSociale property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ragioneSociale
        {
            get
            {
                return _ragioneSociale;
            }
            set
            {
                this.ReportPropertyChanging("ragioneSociale");
                _ragioneSociale = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ragioneSociale");
            }
        }
        
        /// <summary>
        /// It is an Int32? with no enum or allowed set, so any integer or null is accepted.
        /// </summary>
        private global::System.Int32? _tipoConsegna;
        /// <summary>
        /// Gets or sets the tipoConsegna property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? tipoConsegna
        {
            get
            {
                return _tipoConsegna;
            }
            set
            {
                this.ReportPropertyChanging("tipoConsegna");
                _tipoConsegna = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoConsegna");
            }
        }
        
        /// <summary>
        /// This is a count held as Double?, so fractional values such as 1.5 are accepted and
        /// stored as given.
        /// </summary>
        private global::System.Double? _nComandeAsporto;
        /// <summary>
        /// Gets or sets the nComandeAsporto property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Double? nComandeAsporto
        {
            get
            {
                return _nComandeAsporto;
            }
            set
            {
                this.ReportPropertyChanging("nComandeAsporto");
                _nComandeAsporto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nComandeAsporto");
            }
        }
        
        /// <summary>
        /// This is a three-state flag with no link to ricevuta or oraInvio. Each is set separately.
        /// </summary>
        private global::System.Boolean? _trasferita;
        /// <summary>
        /// Gets or sets the trasferita property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Boolean? trasferita
        {
            get
            {
                return _trasferita;
            }
            set
            {
                this.ReportPropertyChanging("trasferita");
                _trasferita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("trasferita");
            }
        }
        
        private global::System.Boolean? _ricevuta;
        /// <summary>
        /// Gets or sets the ricevuta property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Boolean? ricevuta
        {
            get
            {
                return _ricevuta;
            }
            set
            {
                this.ReportPropertyChanging("ricevuta");
                _ricevuta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ricevuta");
            }
        }
        
        /// <summary>
        /// This nullable time is stored as given. Nothing here requires it to be set when
        /// trasferita is true.
        /// </summary>
        private global::System.DateTime? _oraInvio;
        /// <summary>
        /// Gets or sets the oraInvio property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? oraInvio
        {
            get
            {
                return _oraInvio;
            }
            set
            {
                this.ReportPropertyChanging("oraInvio");
                _oraInvio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("oraInvio");
            }
        }
        
        /// <summary>
        /// This nullable identifier is not tied to any other entity in this class.
        /// </summary>
        private global::System.Int32? _idDestinatario;
        /// <summary>
        /// Gets or sets the idDestinatario property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? idDestinatario
        {
            get
            {
                return _idDestinatario;
            }
            set
            {
                this.ReportPropertyChanging("idDestinatario");
                _idDestinatario = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDestinatario");
            }
        }
        
        /// <summary>
        /// This is three-state, so null is distinct from false when filtering unpaid rows.
        /// </summary>
        private global::System.Boolean? _isPagata;
        /// <summary>
        /// Gets or sets the isPagata property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Boolean? isPagata
        {
            get
            {
                return _isPagata;
            }
            set
            {
                this.ReportPropertyChanging("isPagata");
                _isPagata = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isPagata");
            }
        }
        
        /// <summary>
        /// IdTestataDocEmesso, isDocumentoEmesso and TipoDocEmesso are three separate nullable
        /// columns, and setting one never touches the others. For example, isDocumentoEmesso true
        /// with IdTestataDocEmesso still null is accepted here.
        /// </summary>
        private global::System.Int32? _IdTestataDocEmesso;
        /// <summary>
        /// Gets or sets the IdTestataDocEmesso property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? IdTestataDocEmesso
        {
            get
            {
                return _IdTestataDocEmesso;
            }
            set
            {
                this.ReportPropertyChanging("IdTestataDocEmesso");
                _IdTestataDocEmesso = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTestataDocEmesso");
            }
        }
        
        private global::System.Boolean? _isDocumentoEmesso;
        /// <summary>
        /// Gets or sets the isDocumentoEmesso property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Boolean? isDocumentoEmesso
        {
            get
            {
                return _isDocumentoEmesso;
            }
            set
            {
                this.ReportPropertyChanging("isDocumentoEmesso");
                _isDocumentoEmesso = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isDocumentoEmesso");
            }
        }
        
        private global::System.String _TipoDocEmesso;
        /// <summary>
        /// Gets or sets the TipoDocEmesso property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TipoDocEmesso
        {
            get
            {
                return _TipoDocEmesso;
            }
            set
            {
                this.ReportPropertyChanging("TipoDocEmesso");
                // Null is allowed, as with the other optional strings. Only callers enforce any
                // agreement with isDocumentoEmesso.
                _TipoDocEmesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TipoDocEmesso");
            }
        }


        #endregion
    }

    #endregion
    
}
