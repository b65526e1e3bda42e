/*
 * Defines tabPrezziVendita, an Entity Framework EntityObject bound to the model entity of the same
 * name in the Due.Data namespace. It is identified by a composite key of five integers: IdListino,
 * IdArticolo, idVariante1, idVariante2 and idVariante3. Each scalar property keeps its value in a
 * private field and wraps each write between ReportPropertyChanging and ReportPropertyChanged,
 * which is how the owning ObjectContext's change tracker learns what to save. The nullable columns
 * form one current price set, four numbered Storico slots of the same shape, creation and update
 * stamps, and two strings. One relationship, to TabTipoListini, is reached through the entity's
 * RelationshipManager, and the class is marked for both DataContract and binary serialization.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="Due.Data", Name="tabPrezziVendita")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class tabPrezziVendita : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabPrezziVendita object.
        /// </summary>
        /// <param name="idListino">Initial value of the IdListino property.</param>
        /// <param name="idArticolo">Initial value of the IdArticolo property.</param>
        /// <param name="idVariante1">Initial value of the idVariante1 property.</param>
        /// <param name="idVariante2">Initial value of the idVariante2 property.</param>
        /// <param name="idVariante3">Initial value of the idVariante3 property.</param>
        public static tabPrezziVendita CreatetabPrezziVendita(global::System.Int32 idListino, global::System.Int32 idArticolo, global::System.Int32 idVariante1, global::System.Int32 idVariante2, global::System.Int32 idVariante3)
        {
            // Uses the parameterless constructor, so every nullable column and both strings start
            // as null and only the five key parts receive values; prices, discounts and stamps
            // must be assigned afterwards by the caller.
            tabPrezziVendita tabPrezziVendita = new tabPrezziVendita();
            // Assigns through the public setters rather than the backing fields, so the change
            // notifications run, but a freshly created object is not attached to any context yet
            // and nothing is recorded.
            tabPrezziVendita.IdListino = idListino;
            tabPrezziVendita.IdArticolo = idArticolo;
            // The three idVariante values are key parts and non-nullable, so they must always be
            // supplied; two objects that differ only in one of them, e.g. (1, 10, 0, 0, 0) and (1,
            // 10, 0, 0, 1), are different entities.
            tabPrezziVendita.idVariante1 = idVariante1;
            tabPrezziVendita.idVariante2 = idVariante2;
            tabPrezziVendita.idVariante3 = idVariante3;
            // The returned object is detached; it has to be added to an ObjectContext before
            // SaveChanges will insert it as a new row.
            return tabPrezziVendita;
        }

        #endregion
        #region Simple Properties
        /// <summary>
        /// DataMember includes the property in DataContract serialization; EntityKeyProperty=true
        /// makes it one of the five parts of the entity key, and IsNullable=false matches its
        /// non-nullable Int32 type.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public Int32 IdListino
        {
            get
            {
                return this._IdListino;
            }
            set
            {
                // The equality guard matters for key members: re-assigning the current value
                // raises no notification at all, so copying an unchanged key onto a tracked entity
                // leaves the tracker alone, while an actual change of a key on an attached entity
                // is refused by Entity Framework.
                if (this._IdListino != value)
                {
                    // ReportPropertyChanging has to run before the field is written so the tracker
                    // can capture the original value; the string names the model property being
                    // changed.
                    this.ReportPropertyChanging("IdListino");
                    // For an Int32, SetValidValue returns the value unchanged; the string setters
                    // further down use the overload that applies a nullability rule.
                    this._IdListino = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged after the write lets the context mark this property as
                    // modified and raises PropertyChanged for any data-bound listeners.
                    this.ReportPropertyChanged("IdListino");
                }
            }
        }
        private Int32 _IdListino;
    
        /// <summary>
        /// Second key part, with the same guarded setter as IdListino; the factory takes the key
        /// parts in the order IdListino, IdArticolo, idVariante1, idVariante2, idVariante3.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public Int32 IdArticolo
        {
            get
            {
                return this._IdArticolo;
            }
            set
            {
                // As with IdListino, assigning the value it already holds skips both
                // notifications.
                if (this._IdArticolo != value)
                {
                    this.ReportPropertyChanging("IdArticolo");
                    this._IdArticolo = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdArticolo");
                }
            }
        }
        private Int32 _IdArticolo;
    
        /// <summary>
        /// First column of the current price set; it is nullable, so null means the database holds
        /// NULL, not zero, and lifted arithmetic on it yields null, e.g. Imponibile * 2 is null
        /// while Imponibile is null.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Imponibile
        {
            get
            {
                return this._Imponibile;
            }
            set
            {
                // Non-key setters have no equality guard: assigning the value already held still
                // reports a change, so the property is marked modified and included in the next
                // update even though nothing differs.
                this.ReportPropertyChanging("Imponibile");
                // SetValidValue on a Nullable<Double> passes the value through, null included.
                this._Imponibile = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Imponibile");
            }
        }
        private Nullable<Double> _Imponibile;
    
        /// <summary>
        /// Stored independently of Imponibile and the Sconto columns; nothing in this class derives
        /// one from another, so keeping them consistent is up to the code that assigns them.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoVendita
        {
            get
            {
                return this._PrezzoVendita;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVendita");
                this._PrezzoVendita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVendita");
            }
        }
        private Nullable<Double> _PrezzoVendita;
    
        /// <summary>
        /// Sconto1 to Sconto4 are four separate nullable doubles with identical setters; this class
        /// puts no range on them, so negative values or values above 100 are stored exactly as
        /// given.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto1
        {
            get
            {
                return this._Sconto1;
            }
            set
            {
                // Same unguarded pattern as Imponibile: Changing, write, Changed, on every
                // assignment.
                this.ReportPropertyChanging("Sconto1");
                this._Sconto1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1");
            }
        }
        private Nullable<Double> _Sconto1;
    
        /// <summary>
        /// Second discount column; independent of Sconto1, with no ordering or combination rule
        /// enforced here.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto2
        {
            get
            {
                return this._Sconto2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2");
                this._Sconto2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2");
            }
        }
        private Nullable<Double> _Sconto2;
    
        /// <summary>
        /// Third discount column, same behaviour as Sconto1 and Sconto2.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto3
        {
            get
            {
                return this._Sconto3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3");
                this._Sconto3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3");
            }
        }
        private Nullable<Double> _Sconto3;
    
        /// <summary>
        /// Fourth and last discount column of the current set.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto4
        {
            get
            {
                return this._Sconto4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4");
                this._Sconto4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4");
            }
        }
        private Nullable<Double> _Sconto4;
    
        /// <summary>
        /// Last price column of the current set; like the others it is a free nullable double, not
        /// computed from Imponibile or the discounts in this class.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoImposto
        {
            get
            {
                return this._PrezzoImposto;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImposto");
                this._PrezzoImposto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImposto");
            }
        }
        private Nullable<Double> _PrezzoImposto;
    
        /// <summary>
        /// Creation is stored as two separate nullable DateTime columns, DataCreaz and OraCreaz;
        /// nothing here fills them automatically, and each holds a full DateTime, so which part is
        /// meaningful depends on how callers assign them.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return this._DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                this._DataCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
    
        /// <summary>
        /// Time half of the creation stamp; can be null independently of DataCreaz.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return this._OraCreaz;
            }
            set
            {
                this.ReportPropertyChanging("OraCreaz");
                this._OraCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
    
        /// <summary>
        /// The update stamp is not refreshed by other setters: changing PrezzoVendita leaves
        /// DataAgg as it was unless the caller also assigns it.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return this._DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                this._DataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
    
        /// <summary>
        /// Time half of the update stamp, paired with DataAgg in the same way OraCreaz pairs with
        /// DataCreaz.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return this._OraAgg;
            }
            set
            {
                this.ReportPropertyChanging("OraAgg");
                this._OraAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
    
        /// <summary>
        /// A plain nullable int, not a navigation property: unlike TabTipoListini below it has no
        /// relationship mapping in this class, so no related object is reachable through it.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoAcq
        {
            get
            {
                return this._idListinoAcq;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq");
                this._idListinoAcq = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq");
            }
        }
        private Nullable<Int32> _idListinoAcq;
    
        /// <summary>
        /// Opens the first of four Storico slots; each slot holds eleven columns (idListinoStorico,
        /// idArticoloStorico, ImponibileStorico, PrezzoVenditaStorico, four Sconto columns,
        /// PrezzoImpostoStorico, idListinoAcq and DataStorico, suffixed with the slot number), and
        /// no code in this class moves values between the current set and the slots.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoStorico1
        {
            get
            {
                return this._idListinoStorico1;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico1");
                this._idListinoStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico1");
            }
        }
        private Nullable<Int32> _idListinoStorico1;
    
        /// <summary>
        /// Unlike IdArticolo this is nullable and outside the key, so changing it never alters the
        /// entity's identity and needs no equality guard.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idArticoloStorico1
        {
            get
            {
                return this._idArticoloStorico1;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico1");
                this._idArticoloStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico1");
            }
        }
        private Nullable<Int32> _idArticoloStorico1;
    
        /// <summary>
        /// Slot 1 counterpart of Imponibile; nullable double with the unguarded setter.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> ImponibileStorico1
        {
            get
            {
                return this._ImponibileStorico1;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico1");
                this._ImponibileStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico1");
            }
        }
        private Nullable<Double> _ImponibileStorico1;
    
        /// <summary>
        /// Slot 1 counterpart of PrezzoVendita, stored independently of ImponibileStorico1.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoVenditaStorico1
        {
            get
            {
                return this._PrezzoVenditaStorico1;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico1");
                this._PrezzoVenditaStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico1");
            }
        }
        private Nullable<Double> _PrezzoVenditaStorico1;
    
        /// <summary>
        /// Slot 1 discounts mirror Sconto1 to Sconto4 of the current set, with no range check.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto1Storico1
        {
            get
            {
                return this._Sconto1Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico1");
                this._Sconto1Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico1");
            }
        }
        private Nullable<Double> _Sconto1Storico1;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto2Storico1
        {
            get
            {
                return this._Sconto2Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico1");
                this._Sconto2Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico1");
            }
        }
        private Nullable<Double> _Sconto2Storico1;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto3Storico1
        {
            get
            {
                return this._Sconto3Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico1");
                this._Sconto3Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico1");
            }
        }
        private Nullable<Double> _Sconto3Storico1;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto4Storico1
        {
            get
            {
                return this._Sconto4Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico1");
                this._Sconto4Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico1");
            }
        }
        private Nullable<Double> _Sconto4Storico1;
    
        /// <summary>
        /// Slot 1 counterpart of PrezzoImposto.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoImpostoStorico1
        {
            get
            {
                return this._PrezzoImpostoStorico1;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico1");
                this._PrezzoImpostoStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico1");
            }
        }
        private Nullable<Double> _PrezzoImpostoStorico1;
    
        /// <summary>
        /// The slot's idListinoAcq column is named idListinoAcq1, not with the Storico suffix, so
        /// code that builds these property names as strings must handle both naming forms.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoAcq1
        {
            get
            {
                return this._idListinoAcq1;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq1");
                this._idListinoAcq1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq1");
            }
        }
        private Nullable<Int32> _idListinoAcq1;
    
        /// <summary>
        /// Only the slots carry their own date column; the current set has no matching field apart
        /// from the DataCreaz and DataAgg stamps.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico1
        {
            get
            {
                return this._DataStorico1;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico1");
                this._DataStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico1");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico1;
    
        /// <summary>
        /// Opens slot 2, the same eleven columns with suffix 2; setters behave exactly as in slot
        /// 1.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoStorico2
        {
            get
            {
                return this._idListinoStorico2;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico2");
                this._idListinoStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico2");
            }
        }
        private Nullable<Int32> _idListinoStorico2;
    
        /// <summary>
        /// Nullable and not a key part, like idArticoloStorico1.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idArticoloStorico2
        {
            get
            {
                return this._idArticoloStorico2;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico2");
                this._idArticoloStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico2");
            }
        }
        private Nullable<Int32> _idArticoloStorico2;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> ImponibileStorico2
        {
            get
            {
                return this._ImponibileStorico2;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico2");
                this._ImponibileStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico2");
            }
        }
        private Nullable<Double> _ImponibileStorico2;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoVenditaStorico2
        {
            get
            {
                return this._PrezzoVenditaStorico2;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico2");
                this._PrezzoVenditaStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico2");
            }
        }
        private Nullable<Double> _PrezzoVenditaStorico2;
    
        /// <summary>
        /// Slot 2 discounts, four independent nullable doubles.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto1Storico2
        {
            get
            {
                return this._Sconto1Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico2");
                this._Sconto1Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico2");
            }
        }
        private Nullable<Double> _Sconto1Storico2;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto2Storico2
        {
            get
            {
                return this._Sconto2Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico2");
                this._Sconto2Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico2");
            }
        }
        private Nullable<Double> _Sconto2Storico2;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto3Storico2
        {
            get
            {
                return this._Sconto3Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico2");
                this._Sconto3Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico2");
            }
        }
        private Nullable<Double> _Sconto3Storico2;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto4Storico2
        {
            get
            {
                return this._Sconto4Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico2");
                this._Sconto4Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico2");
            }
        }
        private Nullable<Double> _Sconto4Storico2;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoImpostoStorico2
        {
            get
            {
                return this._PrezzoImpostoStorico2;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico2");
                this._PrezzoImpostoStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico2");
            }
        }
        private Nullable<Double> _PrezzoImpostoStorico2;
    
        /// <summary>
        /// Slot 2 counterpart of idListinoAcq, following the same idListinoAcqN naming as slot 1.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoAcq2
        {
            get
            {
                return this._idListinoAcq2;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq2");
                this._idListinoAcq2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq2");
            }
        }
        private Nullable<Int32> _idListinoAcq2;
    
        /// <summary>
        /// Date of slot 2, nullable and set only by callers.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico2
        {
            get
            {
                return this._DataStorico2;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico2");
                this._DataStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico2");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico2;
    
        /// <summary>
        /// Opens slot 3, the same eleven columns with suffix 3.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoStorico3
        {
            get
            {
                return this._idListinoStorico3;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico3");
                this._idListinoStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico3");
            }
        }
        private Nullable<Int32> _idListinoStorico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idArticoloStorico3
        {
            get
            {
                return this._idArticoloStorico3;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico3");
                this._idArticoloStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico3");
            }
        }
        private Nullable<Int32> _idArticoloStorico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> ImponibileStorico3
        {
            get
            {
                return this._ImponibileStorico3;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico3");
                this._ImponibileStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico3");
            }
        }
        private Nullable<Double> _ImponibileStorico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoVenditaStorico3
        {
            get
            {
                return this._PrezzoVenditaStorico3;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico3");
                this._PrezzoVenditaStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico3");
            }
        }
        private Nullable<Double> _PrezzoVenditaStorico3;
    
        /// <summary>
        /// Slot 3 discounts, same unguarded setters as the other slots.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto1Storico3
        {
            get
            {
                return this._Sconto1Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico3");
                this._Sconto1Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico3");
            }
        }
        private Nullable<Double> _Sconto1Storico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto2Storico3
        {
            get
            {
                return this._Sconto2Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico3");
                this._Sconto2Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico3");
            }
        }
        private Nullable<Double> _Sconto2Storico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto3Storico3
        {
            get
            {
                return this._Sconto3Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico3");
                this._Sconto3Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico3");
            }
        }
        private Nullable<Double> _Sconto3Storico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto4Storico3
        {
            get
            {
                return this._Sconto4Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico3");
                this._Sconto4Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico3");
            }
        }
        private Nullable<Double> _Sconto4Storico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoImpostoStorico3
        {
            get
            {
                return this._PrezzoImpostoStorico3;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico3");
                this._PrezzoImpostoStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico3");
            }
        }
        private Nullable<Double> _PrezzoImpostoStorico3;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoAcq3
        {
            get
            {
                return this._idListinoAcq3;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq3");
                this._idListinoAcq3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq3");
            }
        }
        private Nullable<Int32> _idListinoAcq3;
    
        /// <summary>
        /// Date of slot 3.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico3
        {
            get
            {
                return this._DataStorico3;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico3");
                this._DataStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico3");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico3;
    
        /// <summary>
        /// Opens slot 4, the last one; there are no further Storico columns, so the class can hold
        /// at most four such snapshots besides the current set.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoStorico4
        {
            get
            {
                return this._idListinoStorico4;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico4");
                this._idListinoStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico4");
            }
        }
        private Nullable<Int32> _idListinoStorico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idArticoloStorico4
        {
            get
            {
                return this._idArticoloStorico4;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico4");
                this._idArticoloStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico4");
            }
        }
        private Nullable<Int32> _idArticoloStorico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> ImponibileStorico4
        {
            get
            {
                return this._ImponibileStorico4;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico4");
                this._ImponibileStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico4");
            }
        }
        private Nullable<Double> _ImponibileStorico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoVenditaStorico4
        {
            get
            {
                return this._PrezzoVenditaStorico4;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico4");
                this._PrezzoVenditaStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico4");
            }
        }
        private Nullable<Double> _PrezzoVenditaStorico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto1Storico4
        {
            get
            {
                return this._Sconto1Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico4");
                this._Sconto1Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico4");
            }
        }
        private Nullable<Double> _Sconto1Storico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto2Storico4
        {
            get
            {
                return this._Sconto2Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico4");
                this._Sconto2Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico4");
            }
        }
        private Nullable<Double> _Sconto2Storico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto3Storico4
        {
            get
            {
                return this._Sconto3Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico4");
                this._Sconto3Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico4");
            }
        }
        private Nullable<Double> _Sconto3Storico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> Sconto4Storico4
        {
            get
            {
                return this._Sconto4Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico4");
                this._Sconto4Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico4");
            }
        }
        private Nullable<Double> _Sconto4Storico4;
    
        /// <summary>
        /// Slot 4 counterpart of PrezzoImposto.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Double> PrezzoImpostoStorico4
        {
            get
            {
                return this._PrezzoImpostoStorico4;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico4");
                this._PrezzoImpostoStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico4");
            }
        }
        private Nullable<Double> _PrezzoImpostoStorico4;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<Int32> idListinoAcq4
        {
            get
            {
                return this._idListinoAcq4;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq4");
                this._idListinoAcq4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq4");
            }
        }
        private Nullable<Int32> _idListinoAcq4;
    
        /// <summary>
        /// Date of slot 4, the last scalar column of the Storico slots.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico4
        {
            get
            {
                return this._DataStorico4;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico4");
                this._DataStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico4");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico4;
    
        /// <summary>
        /// A free string column; this class gives it no meaning beyond storage and performs no
        /// length or content check.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string Locked
        {
            get
            {
                return this._Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                // SetValidValue(value, true) allows null, so null is stored as is; with false as
                // the second argument Entity Framework would throw a ConstraintException on null.
                this._Locked = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }
        private string _Locked;
    
        /// <summary>
        /// Plain nullable string, independent of Locked; no setter in this class updates it.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UtenteUltimoAccesso
        {
            get
            {
                return this._UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                // Same nullable string rule as Locked.
                this._UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
    
        /// <summary>
        /// Though declared after the price columns, idVariante1 is a key part like IdListino, with
        /// the same guarded setter.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public Int32 idVariante1
        {
            get
            {
                return this._idVariante1;
            }
            set
            {
                // Unchanged values skip notification, as for the other key parts.
                if (this._idVariante1 != value)
                {
                    this.ReportPropertyChanging("idVariante1");
                    this._idVariante1 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idVariante1");
                }
            }
        }
        private Int32 _idVariante1;
    
        /// <summary>
        /// Fourth key part, same rules as idVariante1.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public Int32 idVariante2
        {
            get
            {
                return this._idVariante2;
            }
            set
            {
                if (this._idVariante2 != value)
                {
                    this.ReportPropertyChanging("idVariante2");
                    this._idVariante2 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idVariante2");
                }
            }
        }
        private Int32 _idVariante2;
    
        /// <summary>
        /// Fifth and last key part.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public Int32 idVariante3
        {
            get
            {
                return this._idVariante3;
            }
            set
            {
                // Same equality guard as the other four key setters.
                if (this._idVariante3 != value)
                {
                    this.ReportPropertyChanging("idVariante3");
                    this._idVariante3 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idVariante3");
                }
            }
        }
        private Int32 _idVariante3;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Maps the TabTipoListini end of the FK_tabPrezziVendita_TabTipoListini association;
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into the related
        /// object, while DataMember lets DataContract serialization include it, and
        /// IsReference=true on the class keeps shared or cyclic references intact.
        /// </summary>
        [EdmRelationshipNavigationProperty("Due.Data", "FK_tabPrezziVendita_TabTipoListini", "TabTipoListini")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        public TabTipoListini TabTipoListini
        {
            get
            {
                // Returns the related object only if it is already in the context or has been
                // loaded; otherwise Value is null, e.g. after a query that did not include it,
                // unless the context loads it lazily.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini").Value;
            }
            // Assigning sets the relationship and assigning null removes it; the change is written
            // on the next SaveChanges of the owning context.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for calling Load or checking IsLoaded explicitly;
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TabTipoListini> TabTipoListiniReference
        {
            get
            {
                // Uses the same association and role strings as the getter above; they have to
                // match the model exactly, so a rename must be applied to every occurrence.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini");
            }
            set
            {
                // A null assignment is ignored rather than clearing anything;
                // InitializeRelatedReference binds a reference object supplied from outside, such
                // as one produced by DataContract deserialization of this member.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini", value);
                }
            }
        }

        #endregion
    }
}
