/*
 * Declares tabArticoli, an Entity Framework EntityObject mapped to the Due.Data entity type of the
 * same name. It holds one row's scalar columns, a related tabBarcode collection, tabCategorie,
 * TabFamiglie, tabSottoCategorie and TabSottoFamiglie references, and one computed string. Each
 * scalar property has a private backing field, and every write goes through the same steps: a
 * partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. Navigation properties have no fields; they
 * read and write through the RelationshipManager. CreatetabArticoli builds a detached instance
 * with the key and the non-nullable columns filled, and HTMLCode joins the twenty HTMLCode columns
 * each time it is read.
 */
namespace Due.Data
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabArticoli")]
    [DataContractAttribute(IsReference=true)]
    public partial class tabArticoli : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabArticoli object.
        /// </summary>
        /// <param name="idArticolo">Initial value of the idArticolo property.</param>
        /// <param name="quantitaManuale">Initial value of the QuantitaManuale property.</param>
        /// <param name="aggiornaGiacenze">Initial value of the AggiornaGiacenze property.</param>
        /// <param name="attivo">Initial value of the Attivo property.</param>
        /// <param name="acquisto">Initial value of the Acquisto property.</param>
        /// <param name="vendita">Initial value of the Vendita property.</param>
        /// <param name="movimentato">Initial value of the Movimentato property.</param>
        /// <param name="visibile">Initial value of the Visibile property.</param>
        /// <param name="tracciabilita">Initial value of the Tracciabilita property.</param>
        /// <param name="giorniScadenza">Initial value of the GiorniScadenza property.</param>
        public static tabArticoli CreatetabArticoli(global::System.Int32 idArticolo, global::System.Boolean quantitaManuale, global::System.Boolean aggiornaGiacenze, global::System.Boolean attivo, global::System.Boolean acquisto, global::System.Boolean vendita, global::System.Boolean movimentato, global::System.Boolean visibile, global::System.Boolean tracciabilita, global::System.Int32 giorniScadenza)
        {
            // Uses the parameterless constructor, so every nullable column starts null and every
            // string starts null. Only the ten arguments are copied in, and any other column has
            // to be assigned before the entity is added to a context and saved.
            tabArticoli tabArticoli = new tabArticoli();
            // The key goes through its setter, whose equality guard compares against the default
            // 0. CreatetabArticoli(0, ...) therefore fires no key hooks or reports, while
            // CreatetabArticoli(42, ...) runs the full Changing/Changed sequence once.
            tabArticoli.idArticolo = idArticolo;
            // These nine Boolean flags and GiorniScadenza are the columns marked IsNullable=false,
            // which is why the factory takes them as arguments. Each assignment runs the normal
            // hooks and reports even though no context tracks the object yet.
            tabArticoli.QuantitaManuale = quantitaManuale;
            tabArticoli.AggiornaGiacenze = aggiornaGiacenze;
            tabArticoli.Attivo = attivo;
            // Every one of these flag setters lacks the key's equality guard, so even passing
            // false, the value the field already holds, fires both partial hooks and raises
            // PropertyChanged.
            tabArticoli.Acquisto = acquisto;
            tabArticoli.Vendita = vendita;
            tabArticoli.Movimentato = movimentato;
            tabArticoli.Visibile = visibile;
            tabArticoli.Tracciabilita = tracciabilita;
            // GiorniScadenza is the only non-nullable Int32 apart from the key. Like the flags, it
            // is assigned through its property, so any implemented OnGiorniScadenzaChanging hook
            // sees the initial value.
            tabArticoli.GiorniScadenza = giorniScadenza;
            // The entity comes back detached. It is inserted only after it is added to an
            // ObjectContext and SaveChanges runs, and until then ReportPropertyChanged marks
            // nothing as modified.
            return tabArticoli;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idArticolo
        {
            // Reads the backing field directly. Getters never call the change tracker, so reading
            // a property cannot mark the entity modified or raise any event.
            get
            {
                return _idArticolo;
            }
            set
            {
                // Only the key setter compares before writing. Re-assigning 7 to an entity whose
                // key is already 7 returns at once with no hooks or reports. A different value
                // reaches ReportPropertyChanging, where Entity Framework refuses key changes on an
                // entity attached in any state other than Added.
                if (_idArticolo != value)
                {
                    // The Changing hook runs first and receives the proposed value. An
                    // implementation can throw here to stop the write before the tracker or the
                    // field is touched.
                    OnidArticoloChanging(value);
                    // Must come before the assignment so the tracker can capture the old key as
                    // the original value. The string has to match the EDM property name exactly,
                    // or the tracker cannot find the member.
                    ReportPropertyChanging("idArticolo");
                    // For an Int32 SetValidValue has no null or length rule to apply, so the field
                    // receives the value exactly as given.
                    _idArticolo = StructuralObject.SetValidValue(value);
                    // Closes the pair opened by ReportPropertyChanging. The tracker expects the
                    // two calls in this order, and the call also raises PropertyChanged for bound
                    // controls.
                    ReportPropertyChanged("idArticolo");
                    // Runs after the field and the tracker agree, so an implementation that reads
                    // idArticolo here sees the new value.
                    OnidArticoloChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key. It is 0 on a fresh instance until the factory or the
        /// setter assigns it.
        /// </summary>
        private global::System.Int32 _idArticolo;
        /// <summary>
        /// A partial method declared without a body: unless another part of the class supplies one,
        /// C# removes every call to it, including evaluation of the argument. It must stay void and
        /// private.
        /// </summary>
        partial void OnidArticoloChanging(int value);
        partial void OnidArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoArticolo
        {
            get
            {
                // Returns the Nullable as stored, so null reaches the caller unchanged. Callers
                // must check HasValue before reading Value.
                return _idTipoArticolo;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the current value, null
                // included, still runs both hooks and both reports, so PropertyChanged subscribers
                // also hear about writes that change nothing.
                OnidTipoArticoloChanging(value);
                ReportPropertyChanging("idTipoArticolo");
                // SetValidValue for a Nullable<Int32> accepts null as well as any integer, so
                // clearing this column is an ordinary assignment of null.
                _idTipoArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoArticolo");
                OnidTipoArticoloChanged();
            }
        }
        /// <summary>
        /// Null means the column has no value. It is not converted to 0 anywhere in this class.
        /// </summary>
        private Nullable<global::System.Int32> _idTipoArticolo;
        /// <summary>
        /// The hook parameter is nullable to match the property, so an implementation must handle
        /// null. A hook that dereferences value.Value throws when the column is being cleared.
        /// </summary>
        partial void OnidTipoArticoloChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFamiglia
        {
            get
            {
                // Returns whatever was last assigned or materialized. No lookup against
                // TabFamiglie happens on read.
                return _idFamiglia;
            }
            set
            {
                OnidFamigliaChanging(value);
                ReportPropertyChanging("idFamiglia");
                // This setter writes only _idFamiglia. It does not touch the TabFamiglie
                // navigation reference further down, so in this code the integer and the reference
                // are set independently.
                _idFamiglia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFamiglia");
                OnidFamigliaChanged();
            }
        }
        /// <summary>
        /// Nullable backing field, null on a new instance because the factory does not set it.
        /// </summary>
        private Nullable<global::System.Int32> _idFamiglia;
        partial void OnidFamigliaChanging(Nullable<global::System.Int32> value);
        partial void OnidFamigliaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idSottoFamiglia
        {
            get
            {
                // Plain field read with no fallback to idFamiglia or any other column when it is
                // null.
                return _idSottoFamiglia;
            }
            set
            {
                OnidSottoFamigliaChanging(value);
                ReportPropertyChanging("idSottoFamiglia");
                // Writes only _idSottoFamiglia. The TabSottoFamiglie reference below is not
                // updated by this code, and assigning that reference does not write this field.
                _idSottoFamiglia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSottoFamiglia");
                OnidSottoFamigliaChanged();
            }
        }
        /// <summary>
        /// Starts null. A value of 0 is a distinct, non-null value and is stored as such.
        /// </summary>
        private Nullable<global::System.Int32> _idSottoFamiglia;
        partial void OnidSottoFamigliaChanging(Nullable<global::System.Int32> value);
        partial void OnidSottoFamigliaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdCategoria
        {
            get
            {
                // Returns the stored integer. Reading it never loads the tabCategorie reference.
                return _IdCategoria;
            }
            set
            {
                OnIdCategoriaChanging(value);
                ReportPropertyChanging("IdCategoria");
                // Only _IdCategoria changes here. The tabCategorie navigation property is handled
                // by the RelationshipManager, and this setter does not call it.
                _IdCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoria");
                OnIdCategoriaChanged();
            }
        }
        /// <summary>
        /// Nullable backing field. An article with no category simply keeps null here.
        /// </summary>
        private Nullable<global::System.Int32> _IdCategoria;
        partial void OnIdCategoriaChanging(Nullable<global::System.Int32> value);
        partial void OnIdCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdSottoCategoria
        {
            get
            {
                return _IdSottoCategoria;
            }
            set
            {
                OnIdSottoCategoriaChanging(value);
                ReportPropertyChanging("IdSottoCategoria");
                // Sets _IdSottoCategoria alone. The tabSottoCategorie reference is neither read
                // nor written by this setter.
                _IdSottoCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdSottoCategoria");
                OnIdSottoCategoriaChanged();
            }
        }
        /// <summary>
        /// Backing field for IdSottoCategoria, null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _IdSottoCategoria;
        partial void OnIdSottoCategoriaChanging(Nullable<global::System.Int32> value);
        partial void OnIdSottoCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdUbicazione
        {
            get
            {
                // Returns the stored Int32?, with no navigation property in this class behind it.
                return _IdUbicazione;
            }
            set
            {
                OnIdUbicazioneChanging(value);
                ReportPropertyChanging("IdUbicazione");
                // No navigation reference in this class corresponds to this integer, so the stored
                // number is the only link this entity holds.
                _IdUbicazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdUbicazione");
                OnIdUbicazioneChanged();
            }
        }
        /// <summary>
        /// Null until assigned. The factory does not include it.
        /// </summary>
        private Nullable<global::System.Int32> _IdUbicazione;
        partial void OnIdUbicazioneChanging(Nullable<global::System.Int32> value);
        partial void OnIdUbicazioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceFornitore
        {
            get
            {
                // Returns the stored string reference. No trimming or case folding happens on
                // read.
                return _CodiceFornitore;
            }
            set
            {
                // The Changing hook receives the raw string, which may be null, empty or
                // whitespace. SetValidValue has not run yet at this point.
                OnCodiceFornitoreChanging(value);
                ReportPropertyChanging("CodiceFornitore");
                // For strings SetValidValue is called with isNullable true, so null is stored
                // without complaint. The single-argument and false forms used for required strings
                // reject null instead, and no length limit is checked on this side.
                _CodiceFornitore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceFornitore");
                OnCodiceFornitoreChanged();
            }
        }
        /// <summary>
        /// String fields start as null, not empty, on a new instance.
        /// </summary>
        private global::System.String _CodiceFornitore;
        partial void OnCodiceFornitoreChanging(String value);
        partial void OnCodiceFornitoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdProduttore
        {
            get
            {
                // Returns the stored Int32? with no navigation property behind it in this class.
                return _IdProduttore;
            }
            set
            {
                OnIdProduttoreChanging(value);
                ReportPropertyChanging("IdProduttore");
                // Any integer or null is stored. Whether the number refers to an existing row is
                // not checked here.
                _IdProduttore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdProduttore");
                OnIdProduttoreChanged();
            }
        }
        private Nullable<global::System.Int32> _IdProduttore;
        partial void OnIdProduttoreChanging(Nullable<global::System.Int32> value);
        partial void OnIdProduttoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Descrizione
        {
            get
            {
                // Getter returns the exact reference assigned, so callers see the same string
                // instance they set.
                return _Descrizione;
            }
            set
            {
                OnDescrizioneChanging(value);
                ReportPropertyChanging("Descrizione");
                // Empty and whitespace strings pass through unchanged. With isNullable true, null
                // passes too, so a blank description can be either null or empty.
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
                OnDescrizioneChanged();
            }
        }
        /// <summary>
        /// Null on a fresh instance. Nothing in this class supplies a default text.
        /// </summary>
        private global::System.String _Descrizione;
        partial void OnDescrizioneChanging(String value);
        partial void OnDescrizioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM
        {
            get
            {
                // Returns the stored unit string unchanged, with no normalization of case or
                // spacing.
                return _UM;
            }
            set
            {
                OnUMChanging(value);
                ReportPropertyChanging("UM");
                // Free text stored as given. Nothing here ties it to UM2, UmConfezioni or the
                // TipoUm columns.
                _UM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
                OnUMChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _UM;
        partial void OnUMChanging(String value);
        partial void OnUMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Immagine
        {
            get
            {
                // Returns the stored string. No file access happens on read.
                return _Immagine;
            }
            set
            {
                OnImmagineChanging(value);
                ReportPropertyChanging("Immagine");
                // The setter stores the text only and does not open or check any file. The same
                // applies to Immagine2 through Immagine5.
                _Immagine = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine");
                OnImmagineChanged();
            }
        }
        /// <summary>
        /// Backing field for the first of five parallel image strings. Each has its own field and
        /// hooks.
        /// </summary>
        private global::System.String _Immagine;
        partial void OnImmagineChanging(String value);
        partial void OnImmagineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SchedaTecnica
        {
            get
            {
                // Returns the stored string with no file lookup.
                return _SchedaTecnica;
            }
            set
            {
                OnSchedaTecnicaChanging(value);
                ReportPropertyChanging("SchedaTecnica");
                // Stored with null allowed. Nothing here checks the value against the file system.
                _SchedaTecnica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SchedaTecnica");
                OnSchedaTecnicaChanged();
            }
        }
        private global::System.String _SchedaTecnica;
        partial void OnSchedaTecnicaChanging(String value);
        partial void OnSchedaTecnicaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Quantita
        {
            get
            {
                // Returns Nullable<Double>. Callers decide whether null means zero; this class
                // does not convert it.
                return _Quantita;
            }
            set
            {
                OnQuantitaChanging(value);
                ReportPropertyChanging("Quantita");
                // Nullable<Double> goes through untouched, including negatives, NaN and
                // infinities. For example, -3.5 is stored as -3.5.
                _Quantita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita");
                OnQuantitaChanged();
            }
        }
        /// <summary>
        /// Starts null. Giacenza, Disponibile and the other numeric columns are separate fields
        /// that this setter does not update.
        /// </summary>
        private Nullable<global::System.Double> _Quantita;
        partial void OnQuantitaChanging(Nullable<Double> value);
        partial void OnQuantitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean QuantitaManuale
        {
            get
            {
                // A plain bool, so a reader always gets true or false and never null.
                return _QuantitaManuale;
            }
            set
            {
                // IsNullable=false on this column is why the factory requires it. An instance
                // built with new and never assigned holds false.
                OnQuantitaManualeChanging(value);
                ReportPropertyChanging("QuantitaManuale");
                // SetValidValue for Boolean has nothing to reject, so the only effect of this line
                // is the assignment.
                _QuantitaManuale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuantitaManuale");
                OnQuantitaManualeChanged();
            }
        }
        /// <summary>
        /// Defaults to false on any new instance.
        /// </summary>
        private global::System.Boolean _QuantitaManuale;
        partial void OnQuantitaManualeChanging(Boolean value);
        partial void OnQuantitaManualeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                // Returns the stored DateTime? with no time zone conversion.
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                // DateTime values are stored as given, including their Kind. SetValidValue neither
                // converts time zones nor drops the time part.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        /// <summary>
        /// Null until assigned. Nothing in this class stamps the creation date automatically.
        /// </summary>
        private Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(Nullable<DateTime> value);
        partial void OnDataCreazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                // Returns the full DateTime even though the column sits beside DataCreaz. The
                // getter does not strip the date part.
                return _OraCreaz;
            }
            set
            {
                OnOraCreazChanging(value);
                ReportPropertyChanging("OraCreaz");
                // A separate DateTime? from DataCreaz. The setter neither combines the two nor
                // checks that they agree.
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
                OnOraCreazChanged();
            }
        }
        /// <summary>
        /// Null until assigned, independently of DataCreaz.
        /// </summary>
        private Nullable<global::System.DateTime> _OraCreaz;
        partial void OnOraCreazChanging(Nullable<DateTime> value);
        partial void OnOraCreazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                // Returns the stored value. Nothing refreshes it on read or on save in this class.
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                // Written only when assigned. No other setter in this class updates DataAgg when a
                // column changes.
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        /// <summary>
        /// Null until something assigns it.
        /// </summary>
        private Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(Nullable<DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                // Returns the stored DateTime? as is, like OraCreaz.
                return _OraAgg;
            }
            set
            {
                OnOraAggChanging(value);
                ReportPropertyChanging("OraAgg");
                // Kept apart from DataAgg, and neither setter copies a value into the other.
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
                OnOraAggChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _OraAgg;
        partial void OnOraAggChanging(Nullable<DateTime> value);
        partial void OnOraAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ScortaMinima
        {
            get
            {
                // Returns the stored Double? with no fallback value for null.
                return _ScortaMinima;
            }
            set
            {
                OnScortaMinimaChanging(value);
                ReportPropertyChanging("ScortaMinima");
                // Any double or null is stored. It is not compared with Quantita, Giacenza or
                // ScortaMassima here.
                _ScortaMinima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaMinima");
                OnScortaMinimaChanged();
            }
        }
        /// <summary>
        /// Null on a new instance.
        /// </summary>
        private Nullable<global::System.Double> _ScortaMinima;
        partial void OnScortaMinimaChanging(Nullable<Double> value);
        partial void OnScortaMinimaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ScortaRange
        {
            get
            {
                // Returns the stored value unchanged.
                return _ScortaRange;
            }
            set
            {
                OnScortaRangeChanging(value);
                ReportPropertyChanging("ScortaRange");
                // Stored independently. No range check against ScortaMinima or ScortaMassima takes
                // place in this setter.
                _ScortaRange = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaRange");
                OnScortaRangeChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _ScortaRange;
        partial void OnScortaRangeChanging(Nullable<Double> value);
        partial void OnScortaRangeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                // A string property, so any text, empty or null, is what a reader gets back.
                return _Locked;
            }
            set
            {
                OnLockedChanging(value);
                ReportPropertyChanging("Locked");
                // Held as text rather than a bool. The setter accepts any string and null, and
                // does no locking of its own.
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
                OnLockedChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Locked;
        partial void OnLockedChanging(String value);
        partial void OnLockedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AggiornaGiacenze
        {
            get
            {
                // Non-nullable bool, so reads return false rather than null when it was never set.
                return _AggiornaGiacenze;
            }
            set
            {
                OnAggiornaGiacenzeChanging(value);
                ReportPropertyChanging("AggiornaGiacenze");
                // Non-nullable column, so the factory supplies it. Assigning it does not change
                // Quantita, Giacenza or Disponibile in this class.
                _AggiornaGiacenze = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AggiornaGiacenze");
                OnAggiornaGiacenzeChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _AggiornaGiacenze;
        partial void OnAggiornaGiacenzeChanging(Boolean value);
        partial void OnAggiornaGiacenzeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Attivo
        {
            get
            {
                // Returns the stored bool; false when never set.
                return _Attivo;
            }
            set
            {
                OnAttivoChanging(value);
                ReportPropertyChanging("Attivo");
                // Required flag set by the factory. As with every non-key setter, assigning the
                // same value still raises PropertyChanged.
                _Attivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Attivo");
                OnAttivoChanged();
            }
        }
        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        private global::System.Boolean _Attivo;
        partial void OnAttivoChanging(Boolean value);
        partial void OnAttivoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Acquisto
        {
            get
            {
                // Returns the stored bool.
                return _Acquisto;
            }
            set
            {
                OnAcquistoChanging(value);
                ReportPropertyChanging("Acquisto");
                // Independent of Vendita. The setter does not prevent both flags from being false
                // or both true.
                _Acquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Acquisto");
                OnAcquistoChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _Acquisto;
        partial void OnAcquistoChanging(Boolean value);
        partial void OnAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Vendita
        {
            get
            {
                // Returns the stored bool.
                return _Vendita;
            }
            set
            {
                OnVenditaChanging(value);
                ReportPropertyChanging("Vendita");
                // Set on its own. It is not tied to Acquisto or Attivo in this setter.
                _Vendita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vendita");
                OnVenditaChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _Vendita;
        partial void OnVenditaChanging(Boolean value);
        partial void OnVenditaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Movimentato
        {
            get
            {
                // Returns the stored bool.
                return _Movimentato;
            }
            set
            {
                OnMovimentatoChanging(value);
                ReportPropertyChanging("Movimentato");
                // Required column. Nothing in this class sets it automatically when quantities
                // change.
                _Movimentato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Movimentato");
                OnMovimentatoChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _Movimentato;
        partial void OnMovimentatoChanging(Boolean value);
        partial void OnMovimentatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceArticolo
        {
            get
            {
                // Returns the stored string.
                return _CodiceArticolo;
            }
            set
            {
                OnCodiceArticoloChanging(value);
                ReportPropertyChanging("CodiceArticolo");
                // Not part of the key. Duplicates are not blocked here and null is allowed; only
                // idArticolo identifies the entity to the context.
                _CodiceArticolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceArticolo");
                OnCodiceArticoloChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _CodiceArticolo;
        partial void OnCodiceArticoloChanging(String value);
        partial void OnCodiceArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Visibile
        {
            get
            {
                // Returns the stored bool, false when never set.
                return _Visibile;
            }
            set
            {
                OnVisibileChanging(value);
                ReportPropertyChanging("Visibile");
                // Required flag. It is independent of Attivo and the nullable isOnline column;
                // this setter writes only _Visibile.
                _Visibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Visibile");
                OnVisibileChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _Visibile;
        partial void OnVisibileChanging(Boolean value);
        partial void OnVisibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceArticoloStampa
        {
            get
            {
                // Returns the stored string.
                return _CodiceArticoloStampa;
            }
            set
            {
                OnCodiceArticoloStampaChanging(value);
                ReportPropertyChanging("CodiceArticoloStampa");
                // Separate from CodiceArticolo. Leaving it null does not make readers fall back to
                // CodiceArticolo anywhere in this class.
                _CodiceArticoloStampa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceArticoloStampa");
                OnCodiceArticoloStampaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _CodiceArticoloStampa;
        partial void OnCodiceArticoloStampaChanging(String value);
        partial void OnCodiceArticoloStampaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Variante
        {
            get
            {
                // Returns the stored string.
                return _Variante;
            }
            set
            {
                OnVarianteChanging(value);
                ReportPropertyChanging("Variante");
                // Stored as free text. It has no relation in this class to the VariantiAttive
                // integer.
                _Variante = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Variante");
                OnVarianteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Variante;
        partial void OnVarianteChanging(String value);
        partial void OnVarianteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceIva
        {
            get
            {
                // Returns the stored string.
                return _CodiceIva;
            }
            set
            {
                OnCodiceIvaChanging(value);
                ReportPropertyChanging("CodiceIva");
                // A text code that is independent of the AliquotaIva double further down. Setting
                // one does not derive or check the other.
                _CodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
                OnCodiceIvaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _CodiceIva;
        partial void OnCodiceIvaChanging(String value);
        partial void OnCodiceIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REI_CodCertificato
        {
            get
            {
                // Returns the stored string.
                return _REI_CodCertificato;
            }
            set
            {
                OnREI_CodCertificatoChanging(value);
                ReportPropertyChanging("REI_CodCertificato");
                // First of a trio sharing the REI_ prefix. Each has its own field and hooks, and
                // writing one leaves the others unchanged.
                _REI_CodCertificato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REI_CodCertificato");
                OnREI_CodCertificatoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _REI_CodCertificato;
        partial void OnREI_CodCertificatoChanging(String value);
        partial void OnREI_CodCertificatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> REI_DataEmissione
        {
            get
            {
                // Returns the stored DateTime?.
                return _REI_DataEmissione;
            }
            set
            {
                OnREI_DataEmissioneChanging(value);
                ReportPropertyChanging("REI_DataEmissione");
                // A DateTime? stored as given. Nothing here checks it against other dates in the
                // entity.
                _REI_DataEmissione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REI_DataEmissione");
                OnREI_DataEmissioneChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _REI_DataEmissione;
        partial void OnREI_DataEmissioneChanging(Nullable<DateTime> value);
        partial void OnREI_DataEmissioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REI_Note
        {
            get
            {
                // Returns the stored string.
                return _REI_Note;
            }
            set
            {
                OnREI_NoteChanging(value);
                ReportPropertyChanging("REI_Note");
                // Free text with null allowed and no length check on this side.
                _REI_Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REI_Note");
                OnREI_NoteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _REI_Note;
        partial void OnREI_NoteChanging(String value);
        partial void OnREI_NoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SSICUR_DataEmissione
        {
            get
            {
                // Returns the stored DateTime?.
                return _SSICUR_DataEmissione;
            }
            set
            {
                OnSSICUR_DataEmissioneChanging(value);
                ReportPropertyChanging("SSICUR_DataEmissione");
                // Same handling as REI_DataEmissione but a separate column. The two never share a
                // value through this code.
                _SSICUR_DataEmissione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SSICUR_DataEmissione");
                OnSSICUR_DataEmissioneChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _SSICUR_DataEmissione;
        partial void OnSSICUR_DataEmissioneChanging(Nullable<DateTime> value);
        partial void OnSSICUR_DataEmissioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SSICUR_Note
        {
            get
            {
                // Returns the stored string.
                return _SSICUR_Note;
            }
            set
            {
                OnSSICUR_NoteChanging(value);
                ReportPropertyChanging("SSICUR_Note");
                // Null and empty are both accepted and stored unchanged.
                _SSICUR_Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SSICUR_Note");
                OnSSICUR_NoteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SSICUR_Note;
        partial void OnSSICUR_NoteChanging(String value);
        partial void OnSSICUR_NoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> STECNICA_DataEmissione
        {
            get
            {
                // Returns the stored DateTime?.
                return _STECNICA_DataEmissione;
            }
            set
            {
                OnSTECNICA_DataEmissioneChanging(value);
                ReportPropertyChanging("STECNICA_DataEmissione");
                // Stored independently of SchedaTecnica. Setting this date neither reads nor
                // writes that string.
                _STECNICA_DataEmissione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STECNICA_DataEmissione");
                OnSTECNICA_DataEmissioneChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _STECNICA_DataEmissione;
        partial void OnSTECNICA_DataEmissioneChanging(Nullable<DateTime> value);
        partial void OnSTECNICA_DataEmissioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STECNICA_Note
        {
            get
            {
                // Returns the stored string.
                return _STECNICA_Note;
            }
            set
            {
                OnSTECNICA_NoteChanging(value);
                ReportPropertyChanging("STECNICA_Note");
                // Free text with null allowed. It is the last of the paired date and note columns.
                _STECNICA_Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STECNICA_Note");
                OnSTECNICA_NoteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _STECNICA_Note;
        partial void OnSTECNICA_NoteChanging(String value);
        partial void OnSTECNICA_NoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idClienteContoTerzi
        {
            get
            {
                // Returns the stored Int32?.
                return _idClienteContoTerzi;
            }
            set
            {
                // Hook names keep the lower-case i of the property: OnidClienteContoTerziChanging
                // and OnidClienteContoTerziChanged.
                OnidClienteContoTerziChanging(value);
                ReportPropertyChanging("idClienteContoTerzi");
                // Any integer or null is stored. No navigation property in this class resolves it.
                _idClienteContoTerzi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteContoTerzi");
                OnidClienteContoTerziChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idClienteContoTerzi;
        partial void OnidClienteContoTerziChanging(Nullable<global::System.Int32> value);
        partial void OnidClienteContoTerziChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> NumConfezioni
        {
            get
            {
                // Returns the stored Double?, which can hold a fractional count such as 2.5.
                return _NumConfezioni;
            }
            set
            {
                OnNumConfezioniChanging(value);
                ReportPropertyChanging("NumConfezioni");
                // A Double?, so fractional values are stored as given. No rounding to whole
                // numbers happens here.
                _NumConfezioni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumConfezioni");
                OnNumConfezioniChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _NumConfezioni;
        partial void OnNumConfezioniChanging(Nullable<Double> value);
        partial void OnNumConfezioniChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UmConfezioni
        {
            get
            {
                // Returns the stored string.
                return _UmConfezioni;
            }
            set
            {
                OnUmConfezioniChanging(value);
                ReportPropertyChanging("UmConfezioni");
                // Stored on its own; it is not synchronized with UM or UM2.
                _UmConfezioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UmConfezioni");
                OnUmConfezioniChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _UmConfezioni;
        partial void OnUmConfezioniChanging(String value);
        partial void OnUmConfezioniChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM2
        {
            get
            {
                // Returns the stored string.
                return _UM2;
            }
            set
            {
                OnUM2Changing(value);
                ReportPropertyChanging("UM2");
                // A second unit string with no link in this class to UM or CoeffConversione.
                _UM2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM2");
                OnUM2Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _UM2;
        partial void OnUM2Changing(String value);
        partial void OnUM2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CoeffConversione
        {
            get
            {
                // Returns the stored Double?.
                return _CoeffConversione;
            }
            set
            {
                OnCoeffConversioneChanging(value);
                ReportPropertyChanging("CoeffConversione");
                // Stored as supplied. Nothing here applies it to Quantita or rejects 0, so a
                // conversion factor of 0 is stored like any other number.
                _CoeffConversione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoeffConversione");
                OnCoeffConversioneChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CoeffConversione;
        partial void OnCoeffConversioneChanging(Nullable<Double> value);
        partial void OnCoeffConversioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdAlternativo
        {
            get
            {
                // Returns the stored Int32?.
                return _IdAlternativo;
            }
            set
            {
                OnIdAlternativoChanging(value);
                ReportPropertyChanging("IdAlternativo");
                // An integer only. No navigation property in this class turns it into another
                // tabArticoli instance.
                _IdAlternativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdAlternativo");
                OnIdAlternativoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _IdAlternativo;
        partial void OnIdAlternativoChanging(Nullable<global::System.Int32> value);
        partial void OnIdAlternativoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> LottoRiordino
        {
            get
            {
                // Returns the stored Double?.
                return _LottoRiordino;
            }
            set
            {
                OnLottoRiordinoChanging(value);
                ReportPropertyChanging("LottoRiordino");
                // Stored as given, with no check against ScortaMinima or ScortaMassima.
                _LottoRiordino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LottoRiordino");
                OnLottoRiordinoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _LottoRiordino;
        partial void OnLottoRiordinoChanging(Nullable<Double> value);
        partial void OnLottoRiordinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                // Returns the stored string.
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                // Plain text. The setter does not fill it with the current user; callers must
                // assign it.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(String value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NonStampare
        {
            get
            {
                // A Nullable<Boolean> has three states. GetValueOrDefault() turns null into false,
                // while == true is false for both null and false.
                return _NonStampare;
            }
            set
            {
                OnNonStampareChanging(value);
                ReportPropertyChanging("NonStampare");
                // Null, true and false are all accepted. No default is substituted for null.
                _NonStampare = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NonStampare");
                OnNonStampareChanged();
            }
        }
        /// <summary>
        /// Null on a new instance, unlike the non-nullable flags, which start false.
        /// </summary>
        private Nullable<global::System.Boolean> _NonStampare;
        partial void OnNonStampareChanging(Nullable<Boolean> value);
        partial void OnNonStampareChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> imponibileUltimoAcquisto
        {
            get
            {
                // Returns the stored Double?.
                return _imponibileUltimoAcquisto;
            }
            set
            {
                // Hook names keep the lower-case i of the property:
                // OnimponibileUltimoAcquistoChanging and OnimponibileUltimoAcquistoChanged.
                OnimponibileUltimoAcquistoChanging(value);
                ReportPropertyChanging("imponibileUltimoAcquisto");
                // Stored as given. It is independent of importoUltimoAcquisto and
                // dataUltimoAcquisto in this setter.
                _imponibileUltimoAcquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imponibileUltimoAcquisto");
                OnimponibileUltimoAcquistoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _imponibileUltimoAcquisto;
        partial void OnimponibileUltimoAcquistoChanging(Nullable<Double> value);
        partial void OnimponibileUltimoAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltimoAcquisto
        {
            get
            {
                // Returns the stored DateTime?.
                return _dataUltimoAcquisto;
            }
            set
            {
                // The hooks begin Ondata with a lower-case d, matching the property name exactly.
                OndataUltimoAcquistoChanging(value);
                ReportPropertyChanging("dataUltimoAcquisto");
                // Written only when assigned directly. Changing the purchase amounts does not
                // update this date here.
                _dataUltimoAcquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltimoAcquisto");
                OndataUltimoAcquistoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _dataUltimoAcquisto;
        partial void OndataUltimoAcquistoChanging(Nullable<DateTime> value);
        partial void OndataUltimoAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltimoMovimento
        {
            get
            {
                // Returns the stored DateTime?.
                return _dataUltimoMovimento;
            }
            set
            {
                OndataUltimoMovimentoChanging(value);
                ReportPropertyChanging("dataUltimoMovimento");
                // Not updated automatically by any other setter in this class.
                _dataUltimoMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltimoMovimento");
                OndataUltimoMovimentoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _dataUltimoMovimento;
        partial void OndataUltimoMovimentoChanging(Nullable<DateTime> value);
        partial void OndataUltimoMovimentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> importoUltimoAcquisto
        {
            get
            {
                // Returns the stored Double?.
                return _importoUltimoAcquisto;
            }
            set
            {
                OnimportoUltimoAcquistoChanging(value);
                ReportPropertyChanging("importoUltimoAcquisto");
                // Separate from imponibileUltimoAcquisto. Neither value is derived from the other
                // in this code.
                _importoUltimoAcquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importoUltimoAcquisto");
                OnimportoUltimoAcquistoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _importoUltimoAcquisto;
        partial void OnimportoUltimoAcquistoChanging(Nullable<Double> value);
        partial void OnimportoUltimoAcquistoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isVuoto
        {
            get
            {
                // Returns the stored bool?, which may be null.
                return _isVuoto;
            }
            set
            {
                OnisVuotoChanging(value);
                ReportPropertyChanging("isVuoto");
                // Any of null, true or false is stored. It does not require idArticoloVuoto or
                // idTipoVuoto to be set.
                _isVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVuoto");
                OnisVuotoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _isVuoto;
        partial void OnisVuotoChanging(Nullable<Boolean> value);
        partial void OnisVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idArticoloVuoto
        {
            get
            {
                // Returns the stored Int32?.
                return _idArticoloVuoto;
            }
            set
            {
                OnidArticoloVuotoChanging(value);
                ReportPropertyChanging("idArticoloVuoto");
                // A bare integer. No navigation property in this class resolves it to another
                // tabArticoli, so following it requires a separate query.
                _idArticoloVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticoloVuoto");
                OnidArticoloVuotoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idArticoloVuoto;
        partial void OnidArticoloVuotoChanging(Nullable<global::System.Int32> value);
        partial void OnidArticoloVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoVuoto
        {
            get
            {
                // Returns the stored Int32?.
                return _idTipoVuoto;
            }
            set
            {
                OnidTipoVuotoChanging(value);
                ReportPropertyChanging("idTipoVuoto");
                // Any integer or null is accepted, with no navigation property behind it here.
                _idTipoVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoVuoto");
                OnidTipoVuotoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idTipoVuoto;
        partial void OnidTipoVuotoChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ImportoCauzioneCliente
        {
            get
            {
                // Returns the stored Double?.
                return _ImportoCauzioneCliente;
            }
            set
            {
                OnImportoCauzioneClienteChanging(value);
                ReportPropertyChanging("ImportoCauzioneCliente");
                // Stored independently of ImportoCauzioneFornitore; neither setter reads the
                // other.
                _ImportoCauzioneCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportoCauzioneCliente");
                OnImportoCauzioneClienteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _ImportoCauzioneCliente;
        partial void OnImportoCauzioneClienteChanging(Nullable<Double> value);
        partial void OnImportoCauzioneClienteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ImportoCauzioneFornitore
        {
            get
            {
                // Returns the stored Double?.
                return _ImportoCauzioneFornitore;
            }
            set
            {
                OnImportoCauzioneFornitoreChanging(value);
                ReportPropertyChanging("ImportoCauzioneFornitore");
                // Separate from the customer amount above. Equal or differing values are both
                // accepted.
                _ImportoCauzioneFornitore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportoCauzioneFornitore");
                OnImportoCauzioneFornitoreChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _ImportoCauzioneFornitore;
        partial void OnImportoCauzioneFornitoreChanging(Nullable<Double> value);
        partial void OnImportoCauzioneFornitoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoteVuoto
        {
            get
            {
                // Returns the stored string.
                return _NoteVuoto;
            }
            set
            {
                OnNoteVuotoChanging(value);
                ReportPropertyChanging("NoteVuoto");
                // Free text with null allowed.
                _NoteVuoto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteVuoto");
                OnNoteVuotoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _NoteVuoto;
        partial void OnNoteVuotoChanging(String value);
        partial void OnNoteVuotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CapacitaContenitore
        {
            get
            {
                return _CapacitaContenitore;
            }
            set
            {
                // Hook and report names both use the exact spelling CapacitaContenitore. A rename
                // must change the property, the field, both strings and both hooks together.
                OnCapacitaContenitoreChanging(value);
                ReportPropertyChanging("CapacitaContenitore");
                // Stored as given; a value of 0 or a negative value is not rejected here.
                _CapacitaContenitore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CapacitaContenitore");
                OnCapacitaContenitoreChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CapacitaContenitore;
        partial void OnCapacitaContenitoreChanging(Nullable<Double> value);
        partial void OnCapacitaContenitoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TipoUmAcq
        {
            get
            {
                // Returns the stored Int32?.
                return _TipoUmAcq;
            }
            set
            {
                OnTipoUmAcqChanging(value);
                ReportPropertyChanging("TipoUmAcq");
                // An Int32? with no allowed set of values enforced here. Any integer or null is
                // stored.
                _TipoUmAcq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmAcq");
                OnTipoUmAcqChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _TipoUmAcq;
        partial void OnTipoUmAcqChanging(Nullable<global::System.Int32> value);
        partial void OnTipoUmAcqChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TipoUmVen
        {
            get
            {
                // Returns the stored Int32?.
                return _TipoUmVen;
            }
            set
            {
                OnTipoUmVenChanging(value);
                ReportPropertyChanging("TipoUmVen");
                // Parallel to TipoUmAcq and TipoUmMag. Each of the three is written only by its
                // own setter.
                _TipoUmVen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmVen");
                OnTipoUmVenChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _TipoUmVen;
        partial void OnTipoUmVenChanging(Nullable<global::System.Int32> value);
        partial void OnTipoUmVenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TipoUmMag
        {
            get
            {
                // Returns the stored Int32?.
                return _TipoUmMag;
            }
            set
            {
                OnTipoUmMagChanging(value);
                ReportPropertyChanging("TipoUmMag");
                // Third of the TipoUm trio, stored independently like the other two.
                _TipoUmMag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmMag");
                OnTipoUmMagChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _TipoUmMag;
        partial void OnTipoUmMagChanging(Nullable<global::System.Int32> value);
        partial void OnTipoUmMagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> StampaCauzioneRiepilogoDDT
        {
            get
            {
                // Returns the stored bool?.
                return _StampaCauzioneRiepilogoDDT;
            }
            set
            {
                OnStampaCauzioneRiepilogoDDTChanging(value);
                ReportPropertyChanging("StampaCauzioneRiepilogoDDT");
                // Null, true or false are stored as given, with no link to the ImportoCauzione
                // amounts in this setter.
                _StampaCauzioneRiepilogoDDT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaCauzioneRiepilogoDDT");
                OnStampaCauzioneRiepilogoDDTChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _StampaCauzioneRiepilogoDDT;
        partial void OnStampaCauzioneRiepilogoDDTChanging(Nullable<Boolean> value);
        partial void OnStampaCauzioneRiepilogoDDTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CoefficienteLitriVino
        {
            get
            {
                // Returns the stored Double?.
                return _CoefficienteLitriVino;
            }
            set
            {
                OnCoefficienteLitriVinoChanging(value);
                ReportPropertyChanging("CoefficienteLitriVino");
                // Stored as given. Nothing in this class multiplies it into another column.
                _CoefficienteLitriVino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoefficienteLitriVino");
                OnCoefficienteLitriVinoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CoefficienteLitriVino;
        partial void OnCoefficienteLitriVinoChanging(Nullable<Double> value);
        partial void OnCoefficienteLitriVinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idConto
        {
            get
            {
                // Returns the stored Int32?.
                return _idConto;
            }
            set
            {
                OnidContoChanging(value);
                ReportPropertyChanging("idConto");
                // Hook names follow the lower-case property name: OnidContoChanging and
                // OnidContoChanged.
                _idConto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idConto");
                OnidContoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idConto;
        partial void OnidContoChanging(Nullable<global::System.Int32> value);
        partial void OnidContoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> iscontratto
        {
            get
            {
                // Returns the stored bool?. Note the all-lower-case property name, which the
                // hooks, report strings and EDM mapping all repeat.
                return _iscontratto;
            }
            set
            {
                OniscontrattoChanging(value);
                ReportPropertyChanging("iscontratto");
                // The report strings use iscontratto exactly as spelled. A capitalised string
                // would not match the mapped property.
                _iscontratto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("iscontratto");
                OniscontrattoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _iscontratto;
        partial void OniscontrattoChanging(Nullable<Boolean> value);
        partial void OniscontrattoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MesiContratto
        {
            get
            {
                // Returns the stored Int32?.
                return _MesiContratto;
            }
            set
            {
                OnMesiContrattoChanging(value);
                ReportPropertyChanging("MesiContratto");
                // No range rule: 0, negative numbers and null are all accepted, and iscontratto is
                // not consulted.
                _MesiContratto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MesiContratto");
                OnMesiContrattoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _MesiContratto;
        partial void OnMesiContrattoChanging(Nullable<global::System.Int32> value);
        partial void OnMesiContrattoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isAcconto
        {
            get
            {
                // Returns the stored bool?.
                return _isAcconto;
            }
            set
            {
                // This property's hooks drop the usual On prefix and capitalise the I:
                // IsAccontoChanging and IsAccontoChanged. An implementation must use exactly these
                // names to be called.
                IsAccontoChanging(value);
                ReportPropertyChanging("isAcconto");
                // Stored as given, like the other nullable flags.
                _isAcconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isAcconto");
                // Same spelling rule as the Changing hook: the Changed hook is IsAccontoChanged,
                // not OnisAccontoChanged.
                IsAccontoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _isAcconto;
        /// <summary>
        /// These two declarations set the names that an implementing partial must match. An
        /// OnisAccontoChanging implementation would have no defining declaration and would not
        /// compile.
        /// </summary>
        partial void IsAccontoChanging(Nullable<Boolean> value);
        partial void IsAccontoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ScontriniNonStampare
        {
            get
            {
                // Returns the stored bool?.
                return _ScontriniNonStampare;
            }
            set
            {
                OnScontriniNonStampareChanging(value);
                ReportPropertyChanging("ScontriniNonStampare");
                // Separate from NonStampare. Setting one flag leaves the other as it was.
                _ScontriniNonStampare = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScontriniNonStampare");
                OnScontriniNonStampareChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _ScontriniNonStampare;
        partial void OnScontriniNonStampareChanging(Nullable<Boolean> value);
        partial void OnScontriniNonStampareChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> hasDistinta
        {
            get
            {
                // Returns the stored bool?.
                return _hasDistinta;
            }
            set
            {
                OnhasDistintaChanging(value);
                ReportPropertyChanging("hasDistinta");
                // A stored flag only. Nothing in this class derives it from related rows.
                _hasDistinta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("hasDistinta");
                OnhasDistintaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _hasDistinta;
        partial void OnhasDistintaChanging(Nullable<Boolean> value);
        partial void OnhasDistintaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VariantiAttive
        {
            get
            {
                // Returns the stored Int32?.
                return _VariantiAttive;
            }
            set
            {
                OnVariantiAttiveChanging(value);
                ReportPropertyChanging("VariantiAttive");
                // Stored as given. It is not computed from the Variante string.
                _VariantiAttive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VariantiAttive");
                OnVariantiAttiveChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _VariantiAttive;
        partial void OnVariantiAttiveChanging(Nullable<global::System.Int32> value);
        partial void OnVariantiAttiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ScortaMassima
        {
            get
            {
                // Returns the stored Double?.
                return _ScortaMassima;
            }
            set
            {
                OnScortaMassimaChanging(value);
                ReportPropertyChanging("ScortaMassima");
                // Independent of ScortaMinima. The setter does not compare the two, so for example
                // a maximum of 5 with a minimum of 10 is stored without complaint.
                _ScortaMassima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaMassima");
                OnScortaMassimaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _ScortaMassima;
        partial void OnScortaMassimaChanging(Nullable<Double> value);
        partial void OnScortaMassimaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdOrdineStampa
        {
            get
            {
                // Returns the stored Int32?.
                return _IdOrdineStampa;
            }
            set
            {
                OnIdOrdineStampaChanging(value);
                ReportPropertyChanging("IdOrdineStampa");
                // Any integer or null is stored. No uniqueness across articles is checked on this
                // side.
                _IdOrdineStampa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdOrdineStampa");
                OnIdOrdineStampaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _IdOrdineStampa;
        partial void OnIdOrdineStampaChanging(Nullable<global::System.Int32> value);
        partial void OnIdOrdineStampaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> UsaCodiceSeriale
        {
            get
            {
                // Returns the stored bool?.
                return _UsaCodiceSeriale;
            }
            set
            {
                OnUsaCodiceSerialeChanging(value);
                ReportPropertyChanging("UsaCodiceSeriale");
                // Stored alone. It does not require LunghezzaSerialNumber to be set.
                _UsaCodiceSeriale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsaCodiceSeriale");
                OnUsaCodiceSerialeChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _UsaCodiceSeriale;
        partial void OnUsaCodiceSerialeChanging(Nullable<Boolean> value);
        partial void OnUsaCodiceSerialeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isOnline
        {
            get
            {
                // Returns the stored bool?.
                return _isOnline;
            }
            set
            {
                OnisOnlineChanging(value);
                ReportPropertyChanging("isOnline");
                // Separate from Visibile and Web_SempreDisponibile; only _isOnline changes.
                _isOnline = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOnline");
                OnisOnlineChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _isOnline;
        partial void OnisOnlineChanging(Nullable<Boolean> value);
        partial void OnisOnlineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Ordinamento
        {
            get
            {
                // Returns the stored Int32?.
                return _Ordinamento;
            }
            set
            {
                OnOrdinamentoChanging(value);
                ReportPropertyChanging("Ordinamento");
                // Any integer or null, with duplicates across articles allowed here. Sorting by it
                // is left to callers.
                _Ordinamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordinamento");
                OnOrdinamentoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _Ordinamento;
        partial void OnOrdinamentoChanging(Nullable<global::System.Int32> value);
        partial void OnOrdinamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneWeb
        {
            get
            {
                // Returns the stored string.
                return _DescrizioneWeb;
            }
            set
            {
                OnDescrizioneWebChanging(value);
                ReportPropertyChanging("DescrizioneWeb");
                // Independent of Descrizione and DescrizioneCassa. None of them falls back to the
                // others in this class.
                _DescrizioneWeb = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneWeb");
                OnDescrizioneWebChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _DescrizioneWeb;
        partial void OnDescrizioneWebChanging(String value);
        partial void OnDescrizioneWebChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PathPdf
        {
            get
            {
                // Returns the stored string.
                return _PathPdf;
            }
            set
            {
                OnPathPdfChanging(value);
                ReportPropertyChanging("PathPdf");
                // A plain string. The setter does not check that it names an existing file or a
                // well-formed path.
                _PathPdf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PathPdf");
                OnPathPdfChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _PathPdf;
        partial void OnPathPdfChanging(String value);
        partial void OnPathPdfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Peso
        {
            get
            {
                // Returns the stored Double?.
                return _Peso;
            }
            set
            {
                OnPesoChanging(value);
                ReportPropertyChanging("Peso");
                // Stored as given. It is separate from PesoMaterialeProduzione and Tara.
                _Peso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peso");
                OnPesoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _Peso;
        partial void OnPesoChanging(Nullable<Double> value);
        partial void OnPesoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Volume
        {
            get
            {
                // Returns the stored Double?.
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                // Any double or null is stored, with no unit conversion.
                _Volume = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _Volume;
        partial void OnVolumeChanging(Nullable<Double> value);
        partial void OnVolumeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isNovita
        {
            get
            {
                // Returns the stored bool?.
                return _isNovita;
            }
            set
            {
                OnisNovitaChanging(value);
                ReportPropertyChanging("isNovita");
                // Stored independently of isOfferta.
                _isNovita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isNovita");
                OnisNovitaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _isNovita;
        partial void OnisNovitaChanging(Nullable<Boolean> value);
        partial void OnisNovitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isOfferta
        {
            get
            {
                // Returns the stored bool?.
                return _isOfferta;
            }
            set
            {
                OnisOffertaChanging(value);
                ReportPropertyChanging("isOfferta");
                // Separate from the SES_ offer columns. Setting it changes nothing else.
                _isOfferta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOfferta");
                OnisOffertaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _isOfferta;
        partial void OnisOffertaChanging(Nullable<Boolean> value);
        partial void OnisOffertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Immagine2
        {
            get
            {
                // Returns the stored string.
                return _Immagine2;
            }
            set
            {
                OnImmagine2Changing(value);
                ReportPropertyChanging("Immagine2");
                // Second image string. Like Immagine, the setter stores text only and checks no
                // file.
                _Immagine2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine2");
                OnImmagine2Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Immagine2;
        partial void OnImmagine2Changing(String value);
        partial void OnImmagine2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Immagine3
        {
            get
            {
                // Returns the stored string.
                return _Immagine3;
            }
            set
            {
                OnImmagine3Changing(value);
                ReportPropertyChanging("Immagine3");
                // Third image slot, independent of the others. Slots can be filled out of order,
                // for example Immagine3 set while Immagine2 stays null.
                _Immagine3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine3");
                OnImmagine3Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Immagine3;
        partial void OnImmagine3Changing(String value);
        partial void OnImmagine3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Immagine4
        {
            get
            {
                // Returns the stored string.
                return _Immagine4;
            }
            set
            {
                OnImmagine4Changing(value);
                ReportPropertyChanging("Immagine4");
                // Fourth image slot, stored with null allowed.
                _Immagine4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine4");
                OnImmagine4Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Immagine4;
        partial void OnImmagine4Changing(String value);
        partial void OnImmagine4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Immagine5
        {
            get
            {
                // Returns the stored string.
                return _Immagine5;
            }
            set
            {
                OnImmagine5Changing(value);
                ReportPropertyChanging("Immagine5");
                // Last of the five image slots. Nothing in this class combines them the way
                // HTMLCode combines its segments.
                _Immagine5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine5");
                OnImmagine5Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Immagine5;
        partial void OnImmagine5Changing(String value);
        partial void OnImmagine5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdCategoriaWeb
        {
            get
            {
                // Returns the stored Int32?.
                return _IdCategoriaWeb;
            }
            set
            {
                OnIdCategoriaWebChanging(value);
                ReportPropertyChanging("IdCategoriaWeb");
                // Separate from IdCategoria and from the tabCategorie reference. Writing it
                // affects neither.
                _IdCategoriaWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoriaWeb");
                OnIdCategoriaWebChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _IdCategoriaWeb;
        partial void OnIdCategoriaWebChanging(Nullable<global::System.Int32> value);
        partial void OnIdCategoriaWebChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdSottoCategoriaWeb
        {
            get
            {
                // Returns the stored Int32?.
                return _IdSottoCategoriaWeb;
            }
            set
            {
                OnIdSottoCategoriaWebChanging(value);
                ReportPropertyChanging("IdSottoCategoriaWeb");
                // Stored independently of IdSottoCategoria and tabSottoCategorie.
                _IdSottoCategoriaWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdSottoCategoriaWeb");
                OnIdSottoCategoriaWebChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _IdSottoCategoriaWeb;
        partial void OnIdSottoCategoriaWebChanging(Nullable<global::System.Int32> value);
        partial void OnIdSottoCategoriaWebChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isGestioneLotti
        {
            get
            {
                // Returns the stored bool?.
                return _isGestioneLotti;
            }
            set
            {
                OnisGestioneLottiChanging(value);
                ReportPropertyChanging("isGestioneLotti");
                // Stored alone. It is not linked in this class to Tracciabilita or GiorniScadenza.
                _isGestioneLotti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isGestioneLotti");
                OnisGestioneLottiChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _isGestioneLotti;
        partial void OnisGestioneLottiChanging(Nullable<Boolean> value);
        partial void OnisGestioneLottiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneCassa
        {
            get
            {
                // Returns the stored string.
                return _DescrizioneCassa;
            }
            set
            {
                OnDescrizioneCassaChanging(value);
                ReportPropertyChanging("DescrizioneCassa");
                // Free text with null allowed, independent of Descrizione.
                _DescrizioneCassa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneCassa");
                OnDescrizioneCassaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _DescrizioneCassa;
        partial void OnDescrizioneCassaChanging(String value);
        partial void OnDescrizioneCassaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Giacenza
        {
            get
            {
                // Returns the last stored value. Nothing in this class recalculates it from
                // Quantita or any movement.
                return _Giacenza;
            }
            set
            {
                OnGiacenzaChanging(value);
                ReportPropertyChanging("Giacenza");
                // Stored, not computed. Assigning 12.5 stores 12.5, whatever AggiornaGiacenze or
                // Disponibile hold.
                _Giacenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Giacenza");
                OnGiacenzaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _Giacenza;
        partial void OnGiacenzaChanging(Nullable<Double> value);
        partial void OnGiacenzaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Disponibile
        {
            get
            {
                // Returns the stored Double?.
                return _Disponibile;
            }
            set
            {
                OnDisponibileChanging(value);
                ReportPropertyChanging("Disponibile");
                // Not derived from Giacenza here. Both columns change only when assigned.
                _Disponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disponibile");
                OnDisponibileChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _Disponibile;
        partial void OnDisponibileChanging(Nullable<Double> value);
        partial void OnDisponibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoVenditaPredefinito
        {
            get
            {
                // Returns the stored Double?.
                return _PrezzoVenditaPredefinito;
            }
            set
            {
                OnPrezzoVenditaPredefinitoChanging(value);
                ReportPropertyChanging("PrezzoVenditaPredefinito");
                // Stored as given, separately from TipoPrezzoVendita and SES_PrezzoBase.
                _PrezzoVenditaPredefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoVenditaPredefinito");
                OnPrezzoVenditaPredefinitoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _PrezzoVenditaPredefinito;
        partial void OnPrezzoVenditaPredefinitoChanging(Nullable<Double> value);
        partial void OnPrezzoVenditaPredefinitoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoAcquistoPredefinito
        {
            get
            {
                // Returns the stored Double?.
                return _PrezzoAcquistoPredefinito;
            }
            set
            {
                OnPrezzoAcquistoPredefinitoChanging(value);
                ReportPropertyChanging("PrezzoAcquistoPredefinito");
                // Independent of importoUltimoAcquisto and imponibileUltimoAcquisto. Nothing here
                // copies between them.
                _PrezzoAcquistoPredefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoAcquistoPredefinito");
                OnPrezzoAcquistoPredefinitoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _PrezzoAcquistoPredefinito;
        partial void OnPrezzoAcquistoPredefinitoChanging(Nullable<Double> value);
        partial void OnPrezzoAcquistoPredefinitoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode1
        {
            get
            {
                // Returns this segment alone. The combined text comes from the HTMLCode property
                // at the end of the class.
                return _HTMLCode1;
            }
            set
            {
                OnHTMLCode1Changing(value);
                ReportPropertyChanging("HTMLCode1");
                // First of twenty string columns that HTMLCode concatenates in numeric order.
                // Changing it changes that combined string, but HTMLCode raises no PropertyChanged
                // of its own.
                _HTMLCode1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode1");
                OnHTMLCode1Changed();
            }
        }
        /// <summary>
        /// Null until assigned. A null segment adds nothing to HTMLCode.
        /// </summary>
        private global::System.String _HTMLCode1;
        partial void OnHTMLCode1Changing(String value);
        partial void OnHTMLCode1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode2
        {
            get
            {
                // Returns only the second segment.
                return _HTMLCode2;
            }
            set
            {
                OnHTMLCode2Changing(value);
                ReportPropertyChanging("HTMLCode2");
                // Second segment. If this is null while HTMLCode1 is "<b>" and HTMLCode3 is
                // "</b>", HTMLCode yields "<b></b>".
                _HTMLCode2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode2");
                OnHTMLCode2Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode2;
        partial void OnHTMLCode2Changing(String value);
        partial void OnHTMLCode2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode3
        {
            get
            {
                // Returns only the third segment.
                return _HTMLCode3;
            }
            set
            {
                OnHTMLCode3Changing(value);
                ReportPropertyChanging("HTMLCode3");
                // Third segment. The setter stores its own text only and does not carry an
                // over-long value into HTMLCode4.
                _HTMLCode3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode3");
                OnHTMLCode3Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode3;
        partial void OnHTMLCode3Changing(String value);
        partial void OnHTMLCode3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode4
        {
            get
            {
                // Returns only the fourth segment.
                return _HTMLCode4;
            }
            set
            {
                OnHTMLCode4Changing(value);
                ReportPropertyChanging("HTMLCode4");
                // Fourth segment, stored with null allowed and no length check on this side.
                _HTMLCode4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode4");
                OnHTMLCode4Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode4;
        partial void OnHTMLCode4Changing(String value);
        partial void OnHTMLCode4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode5
        {
            get
            {
                // Returns only the fifth segment.
                return _HTMLCode5;
            }
            set
            {
                OnHTMLCode5Changing(value);
                ReportPropertyChanging("HTMLCode5");
                // Fifth segment. Segments are joined with no separator, so any spacing between
                // parts must be inside the stored text.
                _HTMLCode5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode5");
                OnHTMLCode5Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode5;
        partial void OnHTMLCode5Changing(String value);
        partial void OnHTMLCode5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode6
        {
            get
            {
                // Returns only the sixth segment.
                return _HTMLCode6;
            }
            set
            {
                OnHTMLCode6Changing(value);
                ReportPropertyChanging("HTMLCode6");
                // Sixth segment. Empty strings and nulls contribute the same nothing to HTMLCode.
                _HTMLCode6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode6");
                OnHTMLCode6Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode6;
        partial void OnHTMLCode6Changing(String value);
        partial void OnHTMLCode6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode7
        {
            get
            {
                // Returns only the seventh segment.
                return _HTMLCode7;
            }
            set
            {
                OnHTMLCode7Changing(value);
                ReportPropertyChanging("HTMLCode7");
                // Seventh segment. Gaps are allowed: HTMLCode1 and HTMLCode7 set with all between
                // null still joins cleanly.
                _HTMLCode7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode7");
                OnHTMLCode7Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode7;
        partial void OnHTMLCode7Changing(String value);
        partial void OnHTMLCode7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode8
        {
            get
            {
                // Returns only the eighth segment.
                return _HTMLCode8;
            }
            set
            {
                OnHTMLCode8Changing(value);
                ReportPropertyChanging("HTMLCode8");
                // Eighth segment. Its setter raises PropertyChanged for HTMLCode8, not for
                // HTMLCode.
                _HTMLCode8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode8");
                OnHTMLCode8Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode8;
        partial void OnHTMLCode8Changing(String value);
        partial void OnHTMLCode8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode9
        {
            get
            {
                // Returns only the ninth segment.
                return _HTMLCode9;
            }
            set
            {
                OnHTMLCode9Changing(value);
                ReportPropertyChanging("HTMLCode9");
                // Ninth segment. It is the last of the first row of the concatenation expression
                // in HTMLCode.
                _HTMLCode9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode9");
                OnHTMLCode9Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode9;
        partial void OnHTMLCode9Changing(String value);
        partial void OnHTMLCode9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode10
        {
            get
            {
                // Returns only the tenth segment.
                return _HTMLCode10;
            }
            set
            {
                OnHTMLCode10Changing(value);
                ReportPropertyChanging("HTMLCode10");
                // Tenth segment. Numeric order matters, so HTMLCode10 follows HTMLCode9, not
                // HTMLCode1 as it would in text sorting.
                _HTMLCode10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode10");
                OnHTMLCode10Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode10;
        partial void OnHTMLCode10Changing(String value);
        partial void OnHTMLCode10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode11
        {
            get
            {
                // Returns only the eleventh segment.
                return _HTMLCode11;
            }
            set
            {
                OnHTMLCode11Changing(value);
                ReportPropertyChanging("HTMLCode11");
                // Eleventh segment, stored as given with null allowed.
                _HTMLCode11 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode11");
                OnHTMLCode11Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode11;
        partial void OnHTMLCode11Changing(String value);
        partial void OnHTMLCode11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode12
        {
            get
            {
                // Returns only the twelfth segment.
                return _HTMLCode12;
            }
            set
            {
                OnHTMLCode12Changing(value);
                ReportPropertyChanging("HTMLCode12");
                // Twelfth segment. Writing it does not touch any neighbouring HTMLCode column.
                _HTMLCode12 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode12");
                OnHTMLCode12Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode12;
        partial void OnHTMLCode12Changing(String value);
        partial void OnHTMLCode12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode13
        {
            get
            {
                // Returns only the thirteenth segment.
                return _HTMLCode13;
            }
            set
            {
                OnHTMLCode13Changing(value);
                ReportPropertyChanging("HTMLCode13");
                // Thirteenth segment, joined after HTMLCode12 and before HTMLCode14.
                _HTMLCode13 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode13");
                OnHTMLCode13Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode13;
        partial void OnHTMLCode13Changing(String value);
        partial void OnHTMLCode13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode14
        {
            get
            {
                // Returns only the fourteenth segment.
                return _HTMLCode14;
            }
            set
            {
                OnHTMLCode14Changing(value);
                ReportPropertyChanging("HTMLCode14");
                // Fourteenth segment. Text split across segments is reassembled only by HTMLCode,
                // not by any setter.
                _HTMLCode14 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode14");
                OnHTMLCode14Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode14;
        partial void OnHTMLCode14Changing(String value);
        partial void OnHTMLCode14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode15
        {
            get
            {
                // Returns only the fifteenth segment.
                return _HTMLCode15;
            }
            set
            {
                OnHTMLCode15Changing(value);
                ReportPropertyChanging("HTMLCode15");
                // Fifteenth segment, stored with null allowed.
                _HTMLCode15 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode15");
                OnHTMLCode15Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode15;
        partial void OnHTMLCode15Changing(String value);
        partial void OnHTMLCode15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode16
        {
            get
            {
                // Returns only the sixteenth segment.
                return _HTMLCode16;
            }
            set
            {
                OnHTMLCode16Changing(value);
                ReportPropertyChanging("HTMLCode16");
                // Sixteenth segment. The last row of the HTMLCode expression starts with
                // HTMLCode17, right after this one.
                _HTMLCode16 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode16");
                OnHTMLCode16Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode16;
        partial void OnHTMLCode16Changing(String value);
        partial void OnHTMLCode16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode17
        {
            get
            {
                // Returns only the seventeenth segment.
                return _HTMLCode17;
            }
            set
            {
                OnHTMLCode17Changing(value);
                ReportPropertyChanging("HTMLCode17");
                // Seventeenth segment, stored on its own.
                _HTMLCode17 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode17");
                OnHTMLCode17Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode17;
        partial void OnHTMLCode17Changing(String value);
        partial void OnHTMLCode17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode18
        {
            get
            {
                // Returns only the eighteenth segment.
                return _HTMLCode18;
            }
            set
            {
                OnHTMLCode18Changing(value);
                ReportPropertyChanging("HTMLCode18");
                // Eighteenth segment. Like the others, assigning the same text again still raises
                // PropertyChanged.
                _HTMLCode18 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode18");
                OnHTMLCode18Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode18;
        partial void OnHTMLCode18Changing(String value);
        partial void OnHTMLCode18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode19
        {
            get
            {
                // Returns only the nineteenth segment.
                return _HTMLCode19;
            }
            set
            {
                OnHTMLCode19Changing(value);
                ReportPropertyChanging("HTMLCode19");
                // Nineteenth segment, joined just before the final one.
                _HTMLCode19 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode19");
                OnHTMLCode19Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode19;
        partial void OnHTMLCode19Changing(String value);
        partial void OnHTMLCode19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HTMLCode20
        {
            get
            {
                // Returns only the twentieth segment.
                return _HTMLCode20;
            }
            set
            {
                OnHTMLCode20Changing(value);
                ReportPropertyChanging("HTMLCode20");
                // Twentieth and last segment. Nothing past HTMLCode20 is appended, so text beyond
                // it has no column here.
                _HTMLCode20 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode20");
                OnHTMLCode20Changed();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _HTMLCode20;
        partial void OnHTMLCode20Changing(String value);
        partial void OnHTMLCode20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ColoreSfondo
        {
            get
            {
                // Returns the stored Int32?.
                return _ColoreSfondo;
            }
            set
            {
                OnColoreSfondoChanging(value);
                ReportPropertyChanging("ColoreSfondo");
                // Any integer or null is accepted. No color format is checked on this side.
                _ColoreSfondo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreSfondo");
                OnColoreSfondoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _ColoreSfondo;
        partial void OnColoreSfondoChanging(Nullable<global::System.Int32> value);
        partial void OnColoreSfondoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ColoreTesto
        {
            get
            {
                // Returns the stored Int32?.
                return _ColoreTesto;
            }
            set
            {
                OnColoreTestoChanging(value);
                ReportPropertyChanging("ColoreTesto");
                // Stored separately from ColoreSfondo, with no contrast or range check.
                _ColoreTesto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreTesto");
                OnColoreTestoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _ColoreTesto;
        partial void OnColoreTestoChanging(Nullable<global::System.Int32> value);
        partial void OnColoreTestoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Stagione_Anno
        {
            get
            {
                // Returns the stored string.
                return _Stagione_Anno;
            }
            set
            {
                OnStagione_AnnoChanging(value);
                ReportPropertyChanging("Stagione_Anno");
                // Held as text, not a number, so any string including null is accepted.
                _Stagione_Anno = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stagione_Anno");
                OnStagione_AnnoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Stagione_Anno;
        partial void OnStagione_AnnoChanging(String value);
        partial void OnStagione_AnnoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Stagione_Periodicita
        {
            get
            {
                // Returns the stored string.
                return _Stagione_Periodicita;
            }
            set
            {
                OnStagione_PeriodicitaChanging(value);
                ReportPropertyChanging("Stagione_Periodicita");
                // Free text, independent of Stagione_Anno.
                _Stagione_Periodicita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stagione_Periodicita");
                OnStagione_PeriodicitaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _Stagione_Periodicita;
        partial void OnStagione_PeriodicitaChanging(String value);
        partial void OnStagione_PeriodicitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Web_SempreDisponibile
        {
            get
            {
                // Returns the stored bool?.
                return _Web_SempreDisponibile;
            }
            set
            {
                OnWeb_SempreDisponibileChanging(value);
                ReportPropertyChanging("Web_SempreDisponibile");
                // Stored alone. It does not alter Giacenza or Disponibile.
                _Web_SempreDisponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Web_SempreDisponibile");
                OnWeb_SempreDisponibileChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _Web_SempreDisponibile;
        partial void OnWeb_SempreDisponibileChanging(Nullable<Boolean> value);
        partial void OnWeb_SempreDisponibileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idArticoloRAEE
        {
            get
            {
                // Returns the stored Int32?.
                return _idArticoloRAEE;
            }
            set
            {
                OnidArticoloRAEEChanging(value);
                ReportPropertyChanging("idArticoloRAEE");
                // An integer only, with no navigation property in this class resolving it to
                // another article.
                _idArticoloRAEE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticoloRAEE");
                OnidArticoloRAEEChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idArticoloRAEE;
        partial void OnidArticoloRAEEChanging(Nullable<global::System.Int32> value);
        partial void OnidArticoloRAEEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CodiceBilancia
        {
            get
            {
                // Returns a bool?, not a code value, despite the property name.
                return _CodiceBilancia;
            }
            set
            {
                OnCodiceBilanciaChanging(value);
                ReportPropertyChanging("CodiceBilancia");
                // A Nullable<Boolean>. The textual code lives in CodicePluBilancia, which this
                // setter does not touch.
                _CodiceBilancia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiceBilancia");
                OnCodiceBilanciaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _CodiceBilancia;
        partial void OnCodiceBilanciaChanging(Nullable<Boolean> value);
        partial void OnCodiceBilanciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodicePluBilancia
        {
            get
            {
                // Returns the stored string.
                return _CodicePluBilancia;
            }
            set
            {
                OnCodicePluBilanciaChanging(value);
                ReportPropertyChanging("CodicePluBilancia");
                // Text with null allowed. It is not required to be set when CodiceBilancia is
                // true.
                _CodicePluBilancia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodicePluBilancia");
                OnCodicePluBilanciaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _CodicePluBilancia;
        partial void OnCodicePluBilanciaChanging(String value);
        partial void OnCodicePluBilanciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> AliquotaIva
        {
            get
            {
                // Returns the stored Double?.
                return _AliquotaIva;
            }
            set
            {
                OnAliquotaIvaChanging(value);
                ReportPropertyChanging("AliquotaIva");
                // Stored as given. It is not looked up from CodiceIva in this class.
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
                OnAliquotaIvaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _AliquotaIva;
        partial void OnAliquotaIvaChanging(Nullable<Double> value);
        partial void OnAliquotaIvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NumeroEtichette
        {
            get
            {
                // Returns the stored Int32?.
                return _NumeroEtichette;
            }
            set
            {
                OnNumeroEtichetteChanging(value);
                ReportPropertyChanging("NumeroEtichette");
                // Any integer, including 0 or negatives, or null is stored.
                _NumeroEtichette = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroEtichette");
                OnNumeroEtichetteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _NumeroEtichette;
        partial void OnNumeroEtichetteChanging(Nullable<global::System.Int32> value);
        partial void OnNumeroEtichetteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FormatoEtichetta
        {
            get
            {
                // Returns the stored string.
                return _FormatoEtichetta;
            }
            set
            {
                OnFormatoEtichettaChanging(value);
                ReportPropertyChanging("FormatoEtichetta");
                // Free text with null allowed, separate from NomeEtichetta.
                _FormatoEtichetta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FormatoEtichetta");
                OnFormatoEtichettaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _FormatoEtichetta;
        partial void OnFormatoEtichettaChanging(String value);
        partial void OnFormatoEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomeEtichetta
        {
            get
            {
                // Returns the stored string.
                return _NomeEtichetta;
            }
            set
            {
                OnNomeEtichettaChanging(value);
                ReportPropertyChanging("NomeEtichetta");
                // Stored as given, with no check that it matches FormatoEtichetta.
                _NomeEtichetta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeEtichetta");
                OnNomeEtichettaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _NomeEtichetta;
        partial void OnNomeEtichettaChanging(String value);
        partial void OnNomeEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> StampaAutomaticaEtichetta
        {
            get
            {
                // Returns the stored bool?.
                return _StampaAutomaticaEtichetta;
            }
            set
            {
                OnStampaAutomaticaEtichettaChanging(value);
                ReportPropertyChanging("StampaAutomaticaEtichetta");
                // A stored flag. Setting it prints nothing by itself.
                _StampaAutomaticaEtichetta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaAutomaticaEtichetta");
                OnStampaAutomaticaEtichettaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _StampaAutomaticaEtichetta;
        partial void OnStampaAutomaticaEtichettaChanging(Nullable<Boolean> value);
        partial void OnStampaAutomaticaEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TipoPrezzoVendita
        {
            get
            {
                // Returns the stored string.
                return _TipoPrezzoVendita;
            }
            set
            {
                OnTipoPrezzoVenditaChanging(value);
                ReportPropertyChanging("TipoPrezzoVendita");
                // A string rather than an enum, so any text or null is accepted.
                _TipoPrezzoVendita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TipoPrezzoVendita");
                OnTipoPrezzoVenditaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _TipoPrezzoVendita;
        partial void OnTipoPrezzoVenditaChanging(String value);
        partial void OnTipoPrezzoVenditaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idMaterialeProduzione
        {
            get
            {
                // Returns the stored Int32?.
                return _idMaterialeProduzione;
            }
            set
            {
                OnidMaterialeProduzioneChanging(value);
                ReportPropertyChanging("idMaterialeProduzione");
                // Any integer or null, with no navigation property behind it here.
                _idMaterialeProduzione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaterialeProduzione");
                OnidMaterialeProduzioneChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idMaterialeProduzione;
        partial void OnidMaterialeProduzioneChanging(Nullable<global::System.Int32> value);
        partial void OnidMaterialeProduzioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idManifattura
        {
            get
            {
                // Returns the stored Int32?.
                return _idManifattura;
            }
            set
            {
                OnidManifatturaChanging(value);
                ReportPropertyChanging("idManifattura");
                // Stored independently of the CostoManifattura columns.
                _idManifattura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idManifattura");
                OnidManifatturaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idManifattura;
        partial void OnidManifatturaChanging(Nullable<global::System.Int32> value);
        partial void OnidManifatturaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PesoMaterialeProduzione
        {
            get
            {
                // Returns the stored Double?.
                return _PesoMaterialeProduzione;
            }
            set
            {
                OnPesoMaterialeProduzioneChanging(value);
                ReportPropertyChanging("PesoMaterialeProduzione");
                // Separate from Peso. Neither setter updates the other.
                _PesoMaterialeProduzione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PesoMaterialeProduzione");
                OnPesoMaterialeProduzioneChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _PesoMaterialeProduzione;
        partial void OnPesoMaterialeProduzioneChanging(Nullable<Double> value);
        partial void OnPesoMaterialeProduzioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoMaterialeProduzioneAPeso
        {
            get
            {
                // Returns the stored Double?.
                return _CostoMaterialeProduzioneAPeso;
            }
            set
            {
                OnCostoMaterialeProduzioneAPesoChanging(value);
                ReportPropertyChanging("CostoMaterialeProduzioneAPeso");
                // Assigning a new cost does not copy the old one into
                // CostoMaterialeProduzioneAPesoPrecedente; that field changes only when set
                // directly.
                _CostoMaterialeProduzioneAPeso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoMaterialeProduzioneAPeso");
                OnCostoMaterialeProduzioneAPesoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CostoMaterialeProduzioneAPeso;
        partial void OnCostoMaterialeProduzioneAPesoChanging(Nullable<Double> value);
        partial void OnCostoMaterialeProduzioneAPesoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoConfezionamento
        {
            get
            {
                // Returns the stored Double?.
                return _CostoConfezionamento;
            }
            set
            {
                OnCostoConfezionamentoChanging(value);
                ReportPropertyChanging("CostoConfezionamento");
                // Stored as given. No total cost is computed from it in this class.
                _CostoConfezionamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoConfezionamento");
                OnCostoConfezionamentoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CostoConfezionamento;
        partial void OnCostoConfezionamentoChanging(Nullable<Double> value);
        partial void OnCostoConfezionamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoManifatturaAPeso
        {
            get
            {
                // Returns the stored Double?.
                return _CostoManifatturaAPeso;
            }
            set
            {
                OnCostoManifatturaAPesoChanging(value);
                ReportPropertyChanging("CostoManifatturaAPeso");
                // Independent of CostoUnitarioManifattura. Neither setter converts between the
                // two.
                _CostoManifatturaAPeso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoManifatturaAPeso");
                OnCostoManifatturaAPesoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CostoManifatturaAPeso;
        partial void OnCostoManifatturaAPesoChanging(Nullable<Double> value);
        partial void OnCostoManifatturaAPesoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoUnitarioManifattura
        {
            get
            {
                // Returns the stored Double?.
                return _CostoUnitarioManifattura;
            }
            set
            {
                OnCostoUnitarioManifatturaChanging(value);
                ReportPropertyChanging("CostoUnitarioManifattura");
                // Stored as given, separate from the per-weight cost above.
                _CostoUnitarioManifattura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoUnitarioManifattura");
                OnCostoUnitarioManifatturaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CostoUnitarioManifattura;
        partial void OnCostoUnitarioManifatturaChanging(Nullable<Double> value);
        partial void OnCostoUnitarioManifatturaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> BloccaConGiacenzaAZero
        {
            get
            {
                // Returns the stored bool?.
                return _BloccaConGiacenzaAZero;
            }
            set
            {
                OnBloccaConGiacenzaAZeroChanging(value);
                ReportPropertyChanging("BloccaConGiacenzaAZero");
                // A stored flag only. This class compares it with no quantity.
                _BloccaConGiacenzaAZero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BloccaConGiacenzaAZero");
                OnBloccaConGiacenzaAZeroChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _BloccaConGiacenzaAZero;
        partial void OnBloccaConGiacenzaAZeroChanging(Nullable<Boolean> value);
        partial void OnBloccaConGiacenzaAZeroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> RicaricoGestioneMetallo
        {
            get
            {
                // Returns the stored Double?.
                return _RicaricoGestioneMetallo;
            }
            set
            {
                OnRicaricoGestioneMetalloChanging(value);
                ReportPropertyChanging("RicaricoGestioneMetallo");
                // Stored independently of Ricarico and RicaricoMinimo.
                _RicaricoGestioneMetallo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RicaricoGestioneMetallo");
                OnRicaricoGestioneMetalloChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _RicaricoGestioneMetallo;
        partial void OnRicaricoGestioneMetalloChanging(Nullable<Double> value);
        partial void OnRicaricoGestioneMetalloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoMaterialeProduzioneAPesoPrecedente
        {
            get
            {
                // Returns the stored Double?.
                return _CostoMaterialeProduzioneAPesoPrecedente;
            }
            set
            {
                OnCostoMaterialeProduzioneAPesoPrecedenteChanging(value);
                ReportPropertyChanging("CostoMaterialeProduzioneAPesoPrecedente");
                // Written only when assigned directly. It does not follow changes to
                // CostoMaterialeProduzioneAPeso.
                _CostoMaterialeProduzioneAPesoPrecedente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoMaterialeProduzioneAPesoPrecedente");
                OnCostoMaterialeProduzioneAPesoPrecedenteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _CostoMaterialeProduzioneAPesoPrecedente;
        partial void OnCostoMaterialeProduzioneAPesoPrecedenteChanging(Nullable<Double> value);
        partial void OnCostoMaterialeProduzioneAPesoPrecedenteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ImponibileAcquistoNettoScontiAPesoPrecedente
        {
            get
            {
                // Returns the stored Double?.
                return _ImponibileAcquistoNettoScontiAPesoPrecedente;
            }
            set
            {
                OnImponibileAcquistoNettoScontiAPesoPrecedenteChanging(value);
                ReportPropertyChanging("ImponibileAcquistoNettoScontiAPesoPrecedente");
                // Like the previous column, it changes only through this setter, never as a side
                // effect of another one.
                _ImponibileAcquistoNettoScontiAPesoPrecedente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImponibileAcquistoNettoScontiAPesoPrecedente");
                OnImponibileAcquistoNettoScontiAPesoPrecedenteChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _ImponibileAcquistoNettoScontiAPesoPrecedente;
        partial void OnImponibileAcquistoNettoScontiAPesoPrecedenteChanging(Nullable<Double> value);
        partial void OnImponibileAcquistoNettoScontiAPesoPrecedenteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EscludiDaFidelity
        {
            get
            {
                // Returns the stored bool?.
                return _EscludiDaFidelity;
            }
            set
            {
                OnEscludiDaFidelityChanging(value);
                ReportPropertyChanging("EscludiDaFidelity");
                // Stored separately from SES_AttivaFlagFidelity and SES_isPrezzoFidelity.
                _EscludiDaFidelity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EscludiDaFidelity");
                OnEscludiDaFidelityChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _EscludiDaFidelity;
        partial void OnEscludiDaFidelityChanging(Nullable<Boolean> value);
        partial void OnEscludiDaFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> RicaricoMinimo
        {
            get
            {
                // Returns the stored Double?.
                return _RicaricoMinimo;
            }
            set
            {
                OnRicaricoMinimoChanging(value);
                ReportPropertyChanging("RicaricoMinimo");
                // Not compared with Ricarico or Margine here, so a value above either is accepted.
                _RicaricoMinimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RicaricoMinimo");
                OnRicaricoMinimoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _RicaricoMinimo;
        partial void OnRicaricoMinimoChanging(Nullable<Double> value);
        partial void OnRicaricoMinimoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SES_StatoEtichetta
        {
            get
            {
                // Returns the stored string.
                return _SES_StatoEtichetta;
            }
            set
            {
                OnSES_StatoEtichettaChanging(value);
                ReportPropertyChanging("SES_StatoEtichetta");
                // Text with null allowed. It begins the group of SES_ columns, each stored
                // independently.
                _SES_StatoEtichetta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_StatoEtichetta");
                OnSES_StatoEtichettaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SES_StatoEtichetta;
        partial void OnSES_StatoEtichettaChanging(String value);
        partial void OnSES_StatoEtichettaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SES_AttivaFlagPromo
        {
            get
            {
                // Returns an Int32?, not a bool, despite the Flag in its name.
                return _SES_AttivaFlagPromo;
            }
            set
            {
                OnSES_AttivaFlagPromoChanging(value);
                ReportPropertyChanging("SES_AttivaFlagPromo");
                // An Int32?, while SES_AttivaFlagFidelity below is a Boolean?. Code reading the
                // two cannot treat them the same way.
                _SES_AttivaFlagPromo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaFlagPromo");
                OnSES_AttivaFlagPromoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _SES_AttivaFlagPromo;
        partial void OnSES_AttivaFlagPromoChanging(Nullable<global::System.Int32> value);
        partial void OnSES_AttivaFlagPromoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SES_AttivaFlagFidelity
        {
            get
            {
                // Returns the stored bool?.
                return _SES_AttivaFlagFidelity;
            }
            set
            {
                OnSES_AttivaFlagFidelityChanging(value);
                ReportPropertyChanging("SES_AttivaFlagFidelity");
                // Stored alone, with no link to EscludiDaFidelity in this setter.
                _SES_AttivaFlagFidelity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaFlagFidelity");
                OnSES_AttivaFlagFidelityChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _SES_AttivaFlagFidelity;
        partial void OnSES_AttivaFlagFidelityChanging(Nullable<Boolean> value);
        partial void OnSES_AttivaFlagFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SES_isPrezzoFidelity
        {
            get
            {
                // Returns an Int32? even though the name begins with is.
                return _SES_isPrezzoFidelity;
            }
            set
            {
                OnSES_isPrezzoFidelityChanging(value);
                ReportPropertyChanging("SES_isPrezzoFidelity");
                // Any integer or null is stored. No restriction to 0 or 1 exists here.
                _SES_isPrezzoFidelity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_isPrezzoFidelity");
                OnSES_isPrezzoFidelityChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _SES_isPrezzoFidelity;
        partial void OnSES_isPrezzoFidelityChanging(Nullable<global::System.Int32> value);
        partial void OnSES_isPrezzoFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SES_NumeroPuntiFidelity
        {
            get
            {
                // Returns the points value as text.
                return _SES_NumeroPuntiFidelity;
            }
            set
            {
                OnSES_NumeroPuntiFidelityChanging(value);
                ReportPropertyChanging("SES_NumeroPuntiFidelity");
                // Held as a string, so arithmetic on it needs parsing, and non-numeric text is
                // accepted by this setter.
                _SES_NumeroPuntiFidelity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_NumeroPuntiFidelity");
                OnSES_NumeroPuntiFidelityChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SES_NumeroPuntiFidelity;
        partial void OnSES_NumeroPuntiFidelityChanging(String value);
        partial void OnSES_NumeroPuntiFidelityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> SES_PrezzoBase
        {
            get
            {
                // Returns the stored Double?.
                return _SES_PrezzoBase;
            }
            set
            {
                OnSES_PrezzoBaseChanging(value);
                ReportPropertyChanging("SES_PrezzoBase");
                // Stored separately from PrezzoVenditaPredefinito and SES_PrezzoUnita.
                _SES_PrezzoBase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_PrezzoBase");
                OnSES_PrezzoBaseChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _SES_PrezzoBase;
        partial void OnSES_PrezzoBaseChanging(Nullable<Double> value);
        partial void OnSES_PrezzoBaseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SES_FlagTipoOfferta
        {
            get
            {
                // Returns the stored string.
                return _SES_FlagTipoOfferta;
            }
            set
            {
                OnSES_FlagTipoOffertaChanging(value);
                ReportPropertyChanging("SES_FlagTipoOfferta");
                // Text with null allowed, separate from SES_TipologiaOfferta.
                _SES_FlagTipoOfferta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_FlagTipoOfferta");
                OnSES_FlagTipoOffertaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SES_FlagTipoOfferta;
        partial void OnSES_FlagTipoOffertaChanging(String value);
        partial void OnSES_FlagTipoOffertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SES_FlagSegnalazioneDifferenziata
        {
            get
            {
                // Returns the stored string.
                return _SES_FlagSegnalazioneDifferenziata;
            }
            set
            {
                OnSES_FlagSegnalazioneDifferenziataChanging(value);
                ReportPropertyChanging("SES_FlagSegnalazioneDifferenziata");
                // Independent of SES_SegnalazioneDifferenziata further down. Writing one leaves
                // the other untouched.
                _SES_FlagSegnalazioneDifferenziata = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_FlagSegnalazioneDifferenziata");
                OnSES_FlagSegnalazioneDifferenziataChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SES_FlagSegnalazioneDifferenziata;
        partial void OnSES_FlagSegnalazioneDifferenziataChanging(String value);
        partial void OnSES_FlagSegnalazioneDifferenziataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SES_DataFinePromo
        {
            get
            {
                // Returns the stored DateTime?.
                return _SES_DataFinePromo;
            }
            set
            {
                OnSES_DataFinePromoChanging(value);
                ReportPropertyChanging("SES_DataFinePromo");
                // Stored as given. Past dates are not rejected here, and nothing clears the offer
                // when the date passes.
                _SES_DataFinePromo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_DataFinePromo");
                OnSES_DataFinePromoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _SES_DataFinePromo;
        partial void OnSES_DataFinePromoChanging(Nullable<DateTime> value);
        partial void OnSES_DataFinePromoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SES_StringaXperY
        {
            get
            {
                // Returns the stored string.
                return _SES_StringaXperY;
            }
            set
            {
                OnSES_StringaXperYChanging(value);
                ReportPropertyChanging("SES_StringaXperY");
                // Free text. The setter does not parse it into numbers.
                _SES_StringaXperY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_StringaXperY");
                OnSES_StringaXperYChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SES_StringaXperY;
        partial void OnSES_StringaXperYChanging(String value);
        partial void OnSES_StringaXperYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> SES_PrezzoUnita
        {
            get
            {
                // Returns the stored Double?.
                return _SES_PrezzoUnita;
            }
            set
            {
                OnSES_PrezzoUnitaChanging(value);
                ReportPropertyChanging("SES_PrezzoUnita");
                // Stored as given, not computed from SES_PrezzoBase.
                _SES_PrezzoUnita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_PrezzoUnita");
                OnSES_PrezzoUnitaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _SES_PrezzoUnita;
        partial void OnSES_PrezzoUnitaChanging(Nullable<Double> value);
        partial void OnSES_PrezzoUnitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SES_TipologiaOfferta
        {
            get
            {
                // Returns the stored string.
                return _SES_TipologiaOfferta;
            }
            set
            {
                OnSES_TipologiaOffertaChanging(value);
                ReportPropertyChanging("SES_TipologiaOfferta");
                // Text with null allowed, independent of SES_FlagTipoOfferta.
                _SES_TipologiaOfferta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_TipologiaOfferta");
                OnSES_TipologiaOffertaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SES_TipologiaOfferta;
        partial void OnSES_TipologiaOffertaChanging(String value);
        partial void OnSES_TipologiaOffertaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SES_AttivaSES
        {
            get
            {
                // Returns the stored bool?.
                return _SES_AttivaSES;
            }
            set
            {
                OnSES_AttivaSESChanging(value);
                ReportPropertyChanging("SES_AttivaSES");
                // Stored alone. Turning it off does not clear any other SES_ column.
                _SES_AttivaSES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaSES");
                OnSES_AttivaSESChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _SES_AttivaSES;
        partial void OnSES_AttivaSESChanging(Nullable<Boolean> value);
        partial void OnSES_AttivaSESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SES_SegnalazioneDifferenziata
        {
            get
            {
                // Returns the stored string.
                return _SES_SegnalazioneDifferenziata;
            }
            set
            {
                OnSES_SegnalazioneDifferenziataChanging(value);
                ReportPropertyChanging("SES_SegnalazioneDifferenziata");
                // Separate from SES_FlagSegnalazioneDifferenziata; only
                // _SES_SegnalazioneDifferenziata changes.
                _SES_SegnalazioneDifferenziata = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_SegnalazioneDifferenziata");
                OnSES_SegnalazioneDifferenziataChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _SES_SegnalazioneDifferenziata;
        partial void OnSES_SegnalazioneDifferenziataChanging(String value);
        partial void OnSES_SegnalazioneDifferenziataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DescriptionID
        {
            get
            {
                // Returns the stored Int32?.
                return _DescriptionID;
            }
            set
            {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                // An integer only. This class resolves it to no text, and Descrizione is not read.
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _DescriptionID;
        partial void OnDescriptionIDChanging(Nullable<global::System.Int32> value);
        partial void OnDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ShortDescriptionID
        {
            get
            {
                // Returns the stored Int32?.
                return _ShortDescriptionID;
            }
            set
            {
                OnShortDescriptionIDChanging(value);
                ReportPropertyChanging("ShortDescriptionID");
                // Stored independently of DescriptionID.
                _ShortDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShortDescriptionID");
                OnShortDescriptionIDChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _ShortDescriptionID;
        partial void OnShortDescriptionIDChanging(Nullable<global::System.Int32> value);
        partial void OnShortDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WebDescriptionID
        {
            get
            {
                // Returns the stored Int32?.
                return _WebDescriptionID;
            }
            set
            {
                OnWebDescriptionIDChanging(value);
                ReportPropertyChanging("WebDescriptionID");
                // An integer with no link in this class to DescrizioneWeb.
                _WebDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebDescriptionID");
                OnWebDescriptionIDChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _WebDescriptionID;
        partial void OnWebDescriptionIDChanging(Nullable<global::System.Int32> value);
        partial void OnWebDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WebLongDescriptionID
        {
            get
            {
                // Returns the stored Int32?.
                return _WebLongDescriptionID;
            }
            set
            {
                OnWebLongDescriptionIDChanging(value);
                ReportPropertyChanging("WebLongDescriptionID");
                // Stored as given, separately from WebDescriptionID.
                _WebLongDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebLongDescriptionID");
                OnWebLongDescriptionIDChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _WebLongDescriptionID;
        partial void OnWebLongDescriptionIDChanging(Nullable<global::System.Int32> value);
        partial void OnWebLongDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WebMetaTagsKeywordsID
        {
            get
            {
                // Returns the stored Int32?.
                return _WebMetaTagsKeywordsID;
            }
            set
            {
                OnWebMetaTagsKeywordsIDChanging(value);
                ReportPropertyChanging("WebMetaTagsKeywordsID");
                // Any integer or null is accepted.
                _WebMetaTagsKeywordsID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebMetaTagsKeywordsID");
                OnWebMetaTagsKeywordsIDChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _WebMetaTagsKeywordsID;
        partial void OnWebMetaTagsKeywordsIDChanging(Nullable<global::System.Int32> value);
        partial void OnWebMetaTagsKeywordsIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WebMetaTagsDescriptionID
        {
            get
            {
                // Returns the stored Int32?.
                return _WebMetaTagsDescriptionID;
            }
            set
            {
                OnWebMetaTagsDescriptionIDChanging(value);
                ReportPropertyChanging("WebMetaTagsDescriptionID");
                // Stored independently of WebMetaTagsKeywordsID.
                _WebMetaTagsDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebMetaTagsDescriptionID");
                OnWebMetaTagsDescriptionIDChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _WebMetaTagsDescriptionID;
        partial void OnWebMetaTagsDescriptionIDChanging(Nullable<global::System.Int32> value);
        partial void OnWebMetaTagsDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WebSourceUri
        {
            get
            {
                // Returns a string, not a System.Uri.
                return _WebSourceUri;
            }
            set
            {
                OnWebSourceUriChanging(value);
                ReportPropertyChanging("WebSourceUri");
                // No parsing takes place, so malformed or relative text is stored as is.
                _WebSourceUri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebSourceUri");
                OnWebSourceUriChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _WebSourceUri;
        partial void OnWebSourceUriChanging(String value);
        partial void OnWebSourceUriChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WebPubblicationUri
        {
            get
            {
                // Returns the stored string.
                return _WebPubblicationUri;
            }
            set
            {
                OnWebPubblicationUriChanging(value);
                ReportPropertyChanging("WebPubblicationUri");
                // Plain text like WebSourceUri, and the spelling of the name must be kept in the
                // report strings.
                _WebPubblicationUri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebPubblicationUri");
                OnWebPubblicationUriChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _WebPubblicationUri;
        partial void OnWebPubblicationUriChanging(String value);
        partial void OnWebPubblicationUriChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Ricarico
        {
            get
            {
                // Returns the stored Double?.
                return _Ricarico;
            }
            set
            {
                OnRicaricoChanging(value);
                ReportPropertyChanging("Ricarico");
                // Stored independently of Margine and the price columns. Nothing here keeps them
                // consistent.
                _Ricarico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ricarico");
                OnRicaricoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _Ricarico;
        partial void OnRicaricoChanging(Nullable<Double> value);
        partial void OnRicaricoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Margine
        {
            get
            {
                // Returns the stored Double?.
                return _Margine;
            }
            set
            {
                OnMargineChanging(value);
                ReportPropertyChanging("Margine");
                // Not derived from Ricarico or any price. For example, Margine 0.3 and Ricarico
                // 0.1 can coexist in this code.
                _Margine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Margine");
                OnMargineChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _Margine;
        partial void OnMargineChanging(Nullable<Double> value);
        partial void OnMargineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> RepartoBilancia
        {
            get
            {
                // Returns the stored Int32?.
                return _RepartoBilancia;
            }
            set
            {
                OnRepartoBilanciaChanging(value);
                ReportPropertyChanging("RepartoBilancia");
                // Any integer or null, separate from CodiceBilancia and CodicePluBilancia.
                _RepartoBilancia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RepartoBilancia");
                OnRepartoBilanciaChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _RepartoBilancia;
        partial void OnRepartoBilanciaChanging(Nullable<global::System.Int32> value);
        partial void OnRepartoBilanciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Tara
        {
            get
            {
                // Returns the stored Double?.
                return _Tara;
            }
            set
            {
                OnTaraChanging(value);
                ReportPropertyChanging("Tara");
                // Stored as given and not subtracted from Peso anywhere in this class.
                _Tara = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tara");
                OnTaraChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Double> _Tara;
        partial void OnTaraChanging(Nullable<Double> value);
        partial void OnTaraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Tracciabilita
        {
            get
            {
                // A plain bool that reads false when never set.
                return _Tracciabilita;
            }
            set
            {
                OnTracciabilitaChanging(value);
                ReportPropertyChanging("Tracciabilita");
                // Non-nullable and required by the factory. It has no equality guard, so
                // re-assigning false still raises PropertyChanged.
                _Tracciabilita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tracciabilita");
                OnTracciabilitaChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _Tracciabilita;
        partial void OnTracciabilitaChanging(Boolean value);
        partial void OnTracciabilitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GiorniScadenza
        {
            get
            {
                // Returns the stored int, 0 when never set.
                return _GiorniScadenza;
            }
            set
            {
                OnGiorniScadenzaChanging(value);
                ReportPropertyChanging("GiorniScadenza");
                // Non-nullable Int32 with no range check, so 0 or a negative count is accepted.
                // Unlike the key, it lacks an equality guard.
                _GiorniScadenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GiorniScadenza");
                OnGiorniScadenzaChanged();
            }
        }
        /// <summary>
        /// Defaults to 0. The factory sets it from its last argument.
        /// </summary>
        private global::System.Int32 _GiorniScadenza;
        partial void OnGiorniScadenzaChanging(Int32 value);
        partial void OnGiorniScadenzaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LunghezzaSerialNumber
        {
            get
            {
                // Returns the stored Int32?.
                return _LunghezzaSerialNumber;
            }
            set
            {
                OnLunghezzaSerialNumberChanging(value);
                ReportPropertyChanging("LunghezzaSerialNumber");
                // Any integer or null is stored, whether or not UsaCodiceSeriale is true.
                _LunghezzaSerialNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LunghezzaSerialNumber");
                OnLunghezzaSerialNumberChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _LunghezzaSerialNumber;
        partial void OnLunghezzaSerialNumberChanging(Nullable<global::System.Int32> value);
        partial void OnLunghezzaSerialNumberChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "tabArticolitabBarcode", "tabBarcode")]
        public EntityCollection<tabBarcode> tabBarcodes
        {
            // Reads through the RelationshipManager on every access, with no backing field. The
            // collection reflects what the context has loaded or attached, and an unloaded
            // collection comes back empty, not null.
            get
            {
                // The association and role strings must match the EDM, tabArticolitabBarcode with
                // role tabBarcode. A mistake fails at runtime, not at compile time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabBarcode>("Due.Data.tabArticolitabBarcode", "tabBarcode");
            }
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into related
            // entities. DataMember keeps the collection in DataContract serialization, where
            // IsReference=true on the class lets cycles resolve.
            set
            {
                // Null is ignored, so assigning null neither clears nor replaces the collection. A
                // non-null value goes to InitializeRelatedCollection, which adopts a deserialized
                // collection and throws if this entity is already attached or the collection
                // already initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabBarcode>("Due.Data.tabArticolitabBarcode", "tabBarcode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_tabCategorie", "tabCategorie")]
        public tabCategorie tabCategorie
        {
            // Returns the related tabCategorie, or null when no related entity is present.
            get
            {
                // Goes through GetRelatedReference(...).Value, the same EntityReference that
                // tabCategorieReference exposes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie").Value;
            }
            // Assigning an entity sets the relationship and assigning null removes it. Unlike the
            // Reference setter, null is acted on here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabCategorie> tabCategorieReference
        {
            // Exposes the EntityReference itself, through which callers can call Load, test
            // IsLoaded or set EntityKey without fetching the entity. Browsable(false) hides it
            // from property grids.
            get
            {
                // Returns the same EntityReference object that the tabCategorie getter reads Value
                // from, so changes through either are seen by both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie");
            }
            // Used by DataContract deserialization, since the property carries DataMember.
            set
            {
                // Null is ignored. Otherwise InitializeRelatedReference adopts the given reference
                // and throws if this entity is already attached to a context.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_TabFamiglie", "TabFamiglie")]
        public TabFamiglie TabFamiglie
        {
            // Returns the related TabFamiglie or null, read through the relationship manager
            // rather than a field.
            get
            {
                // The association name FK_tabArticoli_TabFamiglie and role TabFamiglie use a
                // capital T, matching the EDM. The lower-case spelling used for tabCategorie would
                // not match here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie").Value;
            }
            // Setting null removes the relationship. Setting an entity replaces any existing
            // TabFamiglie link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TabFamiglie> TabFamiglieReference
        {
            // Exposes the EntityReference for Load, IsLoaded and EntityKey use, hidden from
            // designers by Browsable(false).
            get
            {
                // Same reference object the TabFamiglie getter reads Value from.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie");
            }
            // Present so DataContract deserialization can hand back the reference.
            set
            {
                // Null is ignored. A non-null reference is adopted through
                // InitializeRelatedReference, which throws when the entity is already attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie")]
        public tabSottoCategorie tabSottoCategorie
        {
            // Returns the related tabSottoCategorie or null.
            get
            {
                // Association FK_tabArticoli_tabSottoCategorie with a lower-case role name. Both
                // strings must match the EDM exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie").Value;
            }
            // Assigning null clears the link. An entity replaces it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabSottoCategorie> tabSottoCategorieReference
        {
            // Exposes the EntityReference for explicit loading and EntityKey access.
            // Browsable(false) keeps it out of property grids.
            get
            {
                // Same reference object the tabSottoCategorie getter uses.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie");
            }
            // DataContract deserialization can assign this because it carries DataMember.
            set
            {
                // Null is ignored. Otherwise the reference is adopted through
                // InitializeRelatedReference, which throws for an entity already attached to a
                // context.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie")]
        public TabSottoFamiglie TabSottoFamiglie
        {
            // Returns the related TabSottoFamiglie or null.
            get
            {
                // The association and role both spell TabSottoFamiglie with a capital T, as in the
                // EDM.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie").Value;
            }
            // Null removes the link and an entity replaces it. The idSottoFamiglia integer is not
            // written by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TabSottoFamiglie> TabSottoFamiglieReference
        {
            // Exposes the EntityReference for Load, IsLoaded and EntityKey, hidden from designers.
            get
            {
                // Same reference object the TabSottoFamiglie getter reads Value from.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie");
            }
            // Assigned during DataContract deserialization because the property carries
            // DataMember.
            set
            {
                // Null is ignored. A non-null value is adopted by InitializeRelatedReference,
                // which throws when this entity is already attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie", value);
                }
            }
        }

        #endregion

        #region Additional Properties

        /// <summary>
        /// A read-only computed property with no EDM attribute, so Entity Framework neither maps
        /// nor tracks it. It has no DataMember either, so the DataContract serializer skips it.
        /// </summary>
        public string HTMLCode
        {
            // Recomputed on every read. It caches nothing and raises no PropertyChanged when one
            // of its segments changes, so bound views must refresh it themselves.
            get
            {
                // C# string + treats null as empty, so null segments vanish. HTMLCode1 "<p>",
                // HTMLCode2 null, HTMLCode3 "hi</p>" and the rest null give "<p>hi</p>". All
                // twenty null give an empty string, never null, and segments join in numeric order
                // with no separator.
                return HTMLCode1 + HTMLCode2 + HTMLCode3 + HTMLCode4 + HTMLCode5 + HTMLCode6 + HTMLCode7 + HTMLCode8 + HTMLCode9
                    + HTMLCode10 + HTMLCode11 + HTMLCode12 + HTMLCode13 + HTMLCode14 + HTMLCode15 + HTMLCode16
                    + HTMLCode17 + HTMLCode18 + HTMLCode19 + HTMLCode20;
            }
        }
    
        #endregion
    }
}
