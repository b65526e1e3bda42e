/*
 * Maps one row of the tabDettaglioOrdiniCliente entity set onto an Entity Framework EntityObject,
 * keyed by the pair idOrdine and idRiga, with every other column held as a nullable value or a
 * string. Each property keeps its value in a private backing field. Every setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, the store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. The two
 * Report calls let the owning ObjectContext track original and current values, so a value written
 * straight into a field would not be noticed when changes are saved. The static factory fills only
 * the key pair, so every other property starts null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDettaglioOrdiniCliente")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tabDettaglioOrdiniCliente : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabDettaglioOrdiniCliente object.
        /// </summary>
        /// <param name="idOrdine">Initial value of the idOrdine property.</param>
        /// <param name="idRiga">Initial value of the idRiga property.</param>
        public static tabDettaglioOrdiniCliente CreatetabDettaglioOrdiniCliente(global::System.Int32 idOrdine, global::System.Int32 idRiga)
        {
            // Builds the entity with the parameterless constructor, so it starts detached and
            // every nullable property is null; only the two key properties are filled in below.
            tabDettaglioOrdiniCliente tabDettaglioOrdiniCliente = new tabDettaglioOrdiniCliente();
            // Assigning through the property rather than the field runs the setter's equality
            // check. Because _idOrdine starts at 0, CreatetabDettaglioOrdiniCliente(0, 5) skips
            // the idOrdine hooks and reports entirely, while CreatetabDettaglioOrdiniCliente(12,
            // 5) fires them once.
            tabDettaglioOrdiniCliente.idOrdine = idOrdine;
            // idRiga completes the key pair. Neither value is range-checked, so zero or negative
            // numbers are stored as given.
            tabDettaglioOrdiniCliente.idRiga = idRiga;
            // Returns a detached instance; the caller still has to add it to a context for it to
            // be inserted.
            return tabDettaglioOrdiniCliente;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idOrdine
        {
            get
            {
                // Reads the backing field directly, with no tracking call, so reads never mark the
                // entity as modified.
                return _idOrdine;
            }
            set
            {
                // Only the key setters compare before writing. Assigning the current value does
                // nothing: no hooks run and no change is reported. Without this guard,
                // re-assigning an unchanged key on a tracked entity would still reach
                // ReportPropertyChanging, which Entity Framework rejects for key properties of
                // attached entities that are not in the Added state.
                if (_idOrdine != value)
                {
                    // Runs before anything is reported, so an implementation can throw to refuse
                    // the change while the old value and the tracker are still untouched.
                    OnidOrdineChanging(value);
                    // Lets the change tracker record the old value as original before the field is
                    // overwritten. The string has to match the mapped property name.
                    ReportPropertyChanging("idOrdine");
                    // For an Int32, SetValidValue returns the value unchanged, so no conversion or
                    // range check happens here.
                    _idOrdine = StructuralObject.SetValidValue(value);
                    // Marks idOrdine as modified in the entry and raises PropertyChanged. It must
                    // come after the field write, because the tracker reads the new current value
                    // at this point.
                    ReportPropertyChanged("idOrdine");
                    // Runs last, so an implementation sees the new value already stored and
                    // reported.
                    OnidOrdineChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first key column. It stays 0 until the factory or the setter
        /// assigns it.
        /// </summary>
        private global::System.Int32 _idOrdine;
        /// <summary>
        /// Partial hook. If no other part of the class implements it, the declaration and its call
        /// disappear, so it costs nothing.
        /// </summary>
        partial void OnidOrdineChanging(global::System.Int32 value);
        partial void OnidOrdineChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idRiga
        {
            get
            {
                return _idRiga;
            }
            set
            {
                // Uses the same equality guard as idOrdine. Writing back the current idRiga is a
                // no-op, so setting both key parts to their existing values raises no
                // notifications.
                if (_idRiga != value)
                {
                    // OnidRigaChanging receives the proposed value while _idRiga still holds the
                    // old one, so an implementation can compare the two.
                    OnidRigaChanging(value);
                    ReportPropertyChanging("idRiga");
                    _idRiga = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRiga");
                    OnidRigaChanged();
                }
            }
        }
        /// <summary>
        /// Second half of the composite key: two entities with the same idOrdine differ only by
        /// this value.
        /// </summary>
        private global::System.Int32 _idRiga;
        partial void OnidRigaChanging(global::System.Int32 value);
        partial void OnidRigaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                // Unlike the key setters, non-key setters have no equality check. Assigning the
                // same Barcode again still calls both hooks and both reports, so a tracked
                // Unchanged entity moves to Modified even though no value differs.
                OnBarcodeChanging(value);
                ReportPropertyChanging("Barcode");
                // The true argument declares the column nullable, so null is accepted; with false,
                // SetValidValue would throw on null. Empty strings pass through unchanged, and no
                // length limit is enforced here.
                _Barcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Barcode");
                OnBarcodeChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned; no trimming or format check is applied.
        /// </summary>
        private global::System.String _Barcode;
        partial void OnBarcodeChanging(global::System.String value);
        partial void OnBarcodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idArticolo
        {
            get
            {
                return _idArticolo;
            }
            set
            {
                OnidArticoloChanging(value);
                ReportPropertyChanging("idArticolo");
                // Nullable<Int32> goes through the nullable overload of SetValidValue, which
                // accepts null and returns the value unchanged.
                _idArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticolo");
                OnidArticoloChanged();
            }
        }
        /// <summary>
        /// Stores a bare number. Nothing in these setters checks that it matches an existing row.
        /// </summary>
        private Nullable<global::System.Int32> _idArticolo;
        partial void OnidArticoloChanging(Nullable<global::System.Int32> value);
        partial void OnidArticoloChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneArticolo
        {
            get
            {
                return _DescrizioneArticolo;
            }
            set
            {
                OnDescrizioneArticoloChanging(value);
                ReportPropertyChanging("DescrizioneArticolo");
                // Stored as given and not tied to idArticolo. Changing one leaves the other as it
                // was, so callers must keep them consistent themselves.
                _DescrizioneArticolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneArticolo");
                OnDescrizioneArticoloChanged();
            }
        }
        private global::System.String _DescrizioneArticolo;
        partial void OnDescrizioneArticoloChanging(global::System.String value);
        partial void OnDescrizioneArticoloChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Quantita
        {
            get
            {
                return _Quantita;
            }
            set
            {
                OnQuantitaChanging(value);
                ReportPropertyChanging("Quantita");
                // A double, so fractional amounts such as 2.5 are kept. Both null and NaN are
                // accepted, because SetValidValue does no range check for doubles.
                _Quantita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita");
                OnQuantitaChanged();
            }
        }
        private Nullable<global::System.Double> _Quantita;
        partial void OnQuantitaChanging(Nullable<global::System.Double> value);
        partial void OnQuantitaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM
        {
            get
            {
                return _UM;
            }
            set
            {
                OnUMChanging(value);
                ReportPropertyChanging("UM");
                // Free text with null allowed. No list of permitted values is checked, and it is
                // independent of UM2.
                _UM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
                OnUMChanged();
            }
        }
        private global::System.String _UM;
        partial void OnUMChanging(global::System.String value);
        partial void OnUMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> PrezzoNettoIva
        {
            get
            {
                return _PrezzoNettoIva;
            }
            set
            {
                OnPrezzoNettoIvaChanging(value);
                ReportPropertyChanging("PrezzoNettoIva");
                // Each price column is a separate Nullable<Double>. This class derives none of
                // them from the others, so setting Prezzo does not update PrezzoNettoIva or
                // PrezzoUnitario.
                _PrezzoNettoIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoNettoIva");
                OnPrezzoNettoIvaChanged();
            }
        }
        private Nullable<global::System.Double> _PrezzoNettoIva;
        partial void OnPrezzoNettoIvaChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoNettoIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Prezzo
        {
            get
            {
                return _Prezzo;
            }
            set
            {
                OnPrezzoChanging(value);
                ReportPropertyChanging("Prezzo");
                // These values use binary floating point: 0.1 + 0.2 gives 0.30000000000000004, so
                // totals built from them may need rounding before display or comparison.
                _Prezzo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Prezzo");
                OnPrezzoChanged();
            }
        }
        private Nullable<global::System.Double> _Prezzo;
        partial void OnPrezzoChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            set
            {
                OnAliquotaIvaChanging(value);
                ReportPropertyChanging("AliquotaIva");
                // Stored with no range check, so any double, including a negative one, is
                // accepted. Nothing here recomputes Iva or Imponibile when it changes.
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
                OnAliquotaIvaChanged();
            }
        }
        private Nullable<global::System.Double> _AliquotaIva;
        partial void OnAliquotaIvaChanging(Nullable<global::System.Double> value);
        partial void OnAliquotaIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Sconto1
        {
            get
            {
                return _Sconto1;
            }
            set
            {
                OnSconto1Changing(value);
                ReportPropertyChanging("Sconto1");
                // First of four slots that share this pattern. Each Sconto setter reports only its
                // own name, so changing Sconto1 marks only that column as modified.
                _Sconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto1");
                OnSconto1Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto1;
        partial void OnSconto1Changing(Nullable<global::System.Double> value);
        partial void OnSconto1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Sconto2
        {
            get
            {
                return _Sconto2;
            }
            set
            {
                OnSconto2Changing(value);
                ReportPropertyChanging("Sconto2");
                // Independent of Sconto1: the setters enforce no ordering or combined calculation
                // across the four values.
                _Sconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto2");
                OnSconto2Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto2;
        partial void OnSconto2Changing(Nullable<global::System.Double> value);
        partial void OnSconto2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Sconto3
        {
            get
            {
                return _Sconto3;
            }
            set
            {
                OnSconto3Changing(value);
                ReportPropertyChanging("Sconto3");
                // Null is distinct from 0 here: null leaves the column empty, while 0 stores a
                // number.
                _Sconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto3");
                OnSconto3Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto3;
        partial void OnSconto3Changing(Nullable<global::System.Double> value);
        partial void OnSconto3Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Sconto4
        {
            get
            {
                return _Sconto4;
            }
            set
            {
                OnSconto4Changing(value);
                ReportPropertyChanging("Sconto4");
                // Last of the four slots. Like the others, it is null after
                // CreatetabDettaglioOrdiniCliente, since the factory sets only the key.
                _Sconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto4");
                OnSconto4Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto4;
        partial void OnSconto4Changing(Nullable<global::System.Double> value);
        partial void OnSconto4Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> PrezzoUnitario
        {
            get
            {
                return _PrezzoUnitario;
            }
            set
            {
                OnPrezzoUnitarioChanging(value);
                ReportPropertyChanging("PrezzoUnitario");
                // Another price value, kept apart from Prezzo and PrezzoNettoIva. This class does
                // not decide which one a caller should read.
                _PrezzoUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoUnitario");
                OnPrezzoUnitarioChanged();
            }
        }
        private Nullable<global::System.Double> _PrezzoUnitario;
        partial void OnPrezzoUnitarioChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoUnitarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DettaglioNota
        {
            get
            {
                return _DettaglioNota;
            }
            set
            {
                OnDettaglioNotaChanging(value);
                ReportPropertyChanging("DettaglioNota");
                // Null and the empty string are stored as two different values, so code that tests
                // for a missing value should check both.
                _DettaglioNota = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DettaglioNota");
                OnDettaglioNotaChanged();
            }
        }
        private global::System.String _DettaglioNota;
        partial void OnDettaglioNotaChanging(global::System.String value);
        partial void OnDettaglioNotaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Evasa
        {
            get
            {
                return _Evasa;
            }
            set
            {
                OnEvasaChanging(value);
                ReportPropertyChanging("Evasa");
                // Held as a string rather than a bool, so any text is accepted. The == operator
                // compares strings ordinally, so callers must agree on exact spelling and case.
                _Evasa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Evasa");
                OnEvasaChanged();
            }
        }
        private global::System.String _Evasa;
        partial void OnEvasaChanging(global::System.String value);
        partial void OnEvasaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Single> Consegnato
        {
            get
            {
                return _Consegnato;
            }
            set
            {
                OnConsegnatoChanging(value);
                ReportPropertyChanging("Consegnato");
                // The only Single among these numeric columns. A double such as Quantita needs an
                // explicit (float) cast before assignment, and float keeps about seven significant
                // digits, so 1234567.89 is stored as 1234567.875.
                _Consegnato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Consegnato");
                OnConsegnatoChanged();
            }
        }
        private Nullable<global::System.Single> _Consegnato;
        partial void OnConsegnatoChanging(Nullable<global::System.Single> value);
        partial void OnConsegnatoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                // Stores the full DateTime passed in; nothing here strips the time part. A caller
                // that wants only the date must pass value.Date itself.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                OnOraCreazChanging(value);
                ReportPropertyChanging("OraCreaz");
                // A separate DateTime from DataCreaz. The setter neither combines the two nor
                // clears either part, so each holds whatever date and time the caller supplies.
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
                OnOraCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
        partial void OnOraCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnOraCreazChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataArrivo
        {
            get
            {
                return _DataArrivo;
            }
            set
            {
                OnDataArrivoChanging(value);
                ReportPropertyChanging("DataArrivo");
                // No ordering against DataCreaz is enforced, so an arrival earlier than creation
                // is accepted. The DateTimeKind is kept as passed.
                _DataArrivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataArrivo");
                OnDataArrivoChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataArrivo;
        partial void OnDataArrivoChanging(Nullable<global::System.DateTime> value);
        partial void OnDataArrivoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Riga
        {
            get
            {
                return _Riga;
            }
            set
            {
                OnRigaChanging(value);
                ReportPropertyChanging("Riga");
                // Distinct from the key idRiga. This nullable number can change freely on a
                // tracked entity, and no code here keeps it equal to idRiga.
                _Riga = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Riga");
                OnRigaChanged();
            }
        }
        private Nullable<global::System.Int32> _Riga;
        partial void OnRigaChanging(Nullable<global::System.Int32> value);
        partial void OnRigaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceIva
        {
            get
            {
                return _CodiceIva;
            }
            set
            {
                OnCodiceIvaChanging(value);
                ReportPropertyChanging("CodiceIva");
                // A text code stored independently of AliquotaIva; setting one never looks up or
                // updates the other.
                _CodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
                OnCodiceIvaChanged();
            }
        }
        private global::System.String _CodiceIva;
        partial void OnCodiceIvaChanging(global::System.String value);
        partial void OnCodiceIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM2
        {
            get
            {
                return _UM2;
            }
            set
            {
                OnUM2Changing(value);
                ReportPropertyChanging("UM2");
                // Second unit slot, matching Quantita2 by name but not linked to it in code; both
                // allow null.
                _UM2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM2");
                OnUM2Changed();
            }
        }
        private global::System.String _UM2;
        partial void OnUM2Changing(global::System.String value);
        partial void OnUM2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Quantita2
        {
            get
            {
                return _Quantita2;
            }
            set
            {
                OnQuantita2Changing(value);
                ReportPropertyChanging("Quantita2");
                // Independent of Quantita: no conversion between the two quantities happens on
                // assignment.
                _Quantita2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita2");
                OnQuantita2Changed();
            }
        }
        private Nullable<global::System.Double> _Quantita2;
        partial void OnQuantita2Changing(Nullable<global::System.Double> value);
        partial void OnQuantita2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Not set automatically. No setter in this class touches it, so callers must
                // assign it themselves when the row changes.
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
                OndataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
        partial void OndataAggChanging(Nullable<global::System.DateTime> value);
        partial void OndataAggChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Free text with null allowed. Like dataAgg, it changes only by explicit
                // assignment.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Annotazioni
        {
            get
            {
                return _Annotazioni;
            }
            set
            {
                OnAnnotazioniChanging(value);
                ReportPropertyChanging("Annotazioni");
                // Separate from DettaglioNota. Both are nullable strings with no length check in
                // the setter.
                _Annotazioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Annotazioni");
                OnAnnotazioniChanged();
            }
        }
        private global::System.String _Annotazioni;
        partial void OnAnnotazioniChanging(global::System.String value);
        partial void OnAnnotazioniChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idMultiRow
        {
            get
            {
                return _idMultiRow;
            }
            set
            {
                OnidMultiRowChanging(value);
                ReportPropertyChanging("idMultiRow");
                // A plain nullable number. Nothing here groups entities by it or checks that other
                // rows share the value.
                _idMultiRow = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMultiRow");
                OnidMultiRowChanged();
            }
        }
        private Nullable<global::System.Int32> _idMultiRow;
        partial void OnidMultiRowChanging(Nullable<global::System.Int32> value);
        partial void OnidMultiRowChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> TotaleNettoSconto
        {
            get
            {
                return _TotaleNettoSconto;
            }
            set
            {
                OnTotaleNettoScontoChanging(value);
                ReportPropertyChanging("TotaleNettoSconto");
                // A stored total, not a computed one. Changing Quantita, Prezzo or any Sconto
                // leaves it untouched, so callers must recompute and assign it to keep it in step.
                _TotaleNettoSconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotaleNettoSconto");
                OnTotaleNettoScontoChanged();
            }
        }
        private Nullable<global::System.Double> _TotaleNettoSconto;
        partial void OnTotaleNettoScontoChanging(Nullable<global::System.Double> value);
        partial void OnTotaleNettoScontoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Imponibile
        {
            get
            {
                return _Imponibile;
            }
            set
            {
                OnImponibileChanging(value);
                ReportPropertyChanging("Imponibile");
                // Also stored rather than derived from TotaleNettoSconto or AliquotaIva; assigning
                // those never refreshes it.
                _Imponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Imponibile");
                OnImponibileChanged();
            }
        }
        private Nullable<global::System.Double> _Imponibile;
        partial void OnImponibileChanging(Nullable<global::System.Double> value);
        partial void OnImponibileChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Iva
        {
            get
            {
                return _Iva;
            }
            set
            {
                OnIvaChanging(value);
                ReportPropertyChanging("Iva");
                // Stored independently of Imponibile and AliquotaIva. If callers compute it from
                // those, they must also write it back after either one changes.
                _Iva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Iva");
                OnIvaChanged();
            }
        }
        private Nullable<global::System.Double> _Iva;
        partial void OnIvaChanging(Nullable<global::System.Double> value);
        partial void OnIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                // A nullable double with no unit or sign check, so negative or zero values are
                // stored as given.
                _Volume = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        private Nullable<global::System.Double> _Volume;
        partial void OnVolumeChanging(Nullable<global::System.Double> value);
        partial void OnVolumeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Peso
        {
            get
            {
                return _Peso;
            }
            set
            {
                OnPesoChanging(value);
                ReportPropertyChanging("Peso");
                // Reports under its own name, like every setter here. A partial OnPesoChanging
                // implementation is the only place a value could be rejected before it is stored.
                _Peso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peso");
                OnPesoChanged();
            }
        }
        /// <summary>
        /// Like every backing field here, it should change only through its property. Writing _Peso
        /// directly would skip both reports, and the tracker would not save the new value.
        /// </summary>
        private Nullable<global::System.Double> _Peso;
        partial void OnPesoChanging(Nullable<global::System.Double> value);
        partial void OnPesoChanged();

        #endregion

    
    }
}
