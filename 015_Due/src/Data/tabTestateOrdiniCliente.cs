/*
 * Maps one row of tabTestateOrdiniCliente to an Entity Framework EntityObject, so that an
 * ObjectContext can load, track and save it. It can also be serialized by the binary formatter and
 * by a DataContractSerializer, which with IsReference=true writes each instance once and refers
 * back to it on repeats. IdOrdine is the only key member and the only column declared
 * non-nullable; every other column is a nullable scalar kept in a private backing field. Every
 * setter runs one fixed sequence: partial Changing hook, ReportPropertyChanging, store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. Only the IdOrdine
 * setter skips that sequence when the new value equals the stored one.
 */
namespace Due.Data
{
	// tabTestateOrdiniCliente
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabTestateOrdiniCliente")]
	public partial class tabTestateOrdiniCliente : global::System.Data.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Builds a detached entity with only its key set; every other column stays null until
		/// assigned. The key goes through the public setter, so the IdOrdine hooks and change
		/// reports run, except when idOrdine is 0. A fresh instance already holds 0, the setter's
		/// equality guard matches, and nothing is reported. Example:
		/// CreatetabTestateOrdiniCliente(57) calls OnIdOrdineChanging(57) and reports "IdOrdine"
		/// before and after the write, while CreatetabTestateOrdiniCliente(0) returns an object on
		/// which no hook ran.
		/// </summary>
		public static tabTestateOrdiniCliente CreatetabTestateOrdiniCliente(int idOrdine)
		{
			// The new object belongs to no ObjectContext yet, so changing its key here meets none
			// of the restrictions that apply to a tracked entity.
			tabTestateOrdiniCliente tabTestateOrdiniCliente = new tabTestateOrdiniCliente();
			tabTestateOrdiniCliente.IdOrdine = idOrdine;
			return tabTestateOrdiniCliente;
		}
		/// <summary>
		/// Backing field for the key; it holds 0 from construction, and that is the value the
		/// setter's guard compares the first assignment against.
		/// </summary>
		private int _IdOrdine;
		/// <summary>
		/// EntityKeyProperty=true makes this the identity the context uses to match the object to
		/// its row and to other instances for the same order, and IsNullable=false is the only
		/// non-nullable declaration in the class.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int IdOrdine
		{
			get
			{
				return _IdOrdine;
			}
			// The setter is the only way the key changes outside deserialization, so every path
			// that writes IdOrdine passes through the guard below.
			set
			{
				// Only the key setter compares before writing. Assigning the value it already
				// holds returns without calling either hook or either report, so re-assigning the
				// same key to a tracked entity never reaches the key-change check. Example: with
				// IdOrdine at 57, setting 57 does nothing, and setting 58 runs the full sequence.
				if (_IdOrdine != value)
				{
					// Runs before anything changes, so an implementation receives the new value as
					// its argument while the old one is still in _IdOrdine; if it throws, neither
					// the field nor the tracker has been touched.
					OnIdOrdineChanging(value);
					// Must precede the assignment so that the tracker can record the original
					// value while it is still in the field. For a key member on an entity tracked
					// in any state other than Added, Entity Framework rejects the change at this
					// call, so the field is never written.
					ReportPropertyChanging("IdOrdine");
					// For an int, SetValidValue hands the value back as it is; the call keeps
					// every scalar setter on the same shape.
					_IdOrdine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					// Reported after the write, so the tracker and any PropertyChanged subscriber
					// see the new value. It pairs with the ReportPropertyChanging call above, and
					// the two must stay on either side of the assignment in this order.
					ReportPropertyChanged("IdOrdine");
					// The Changed hook runs last, after the tracker has been told, so an
					// implementation sees both the stored value and the updated tracking state.
					OnIdOrdineChanged();
				}
			}
		}
		/// <summary>
		/// These hooks are declared without bodies. If no part of the partial class implements
		/// them, the compiler removes the calls in the setter, including the evaluation of their
		/// arguments.
		/// </summary>
		partial void OnIdOrdineChanging(int value);
		partial void OnIdOrdineChanged();
	
		/// <summary>
		/// First of the nullable columns; null means the column holds no value, and any int,
		/// including 0 or a negative number, is accepted because no range check is made.
		/// </summary>
		private global::System.Nullable<int> _IdCliente;
		/// <summary>
		/// Because DataMember sits on the property, a DataContractSerializer that reads this object
		/// calls the setter, so deserializing runs the hooks and the change reports. The binary
		/// formatter, enabled by Serializable, copies private fields instead and passes by the
		/// setters.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> IdCliente
		{
			get
			{
				return _IdCliente;
			}
			set
			{
				// Unlike IdOrdine, this setter has no equality check. Assigning the value it
				// already holds still calls both hooks and reports a change to the tracker, and
				// the same holds for every setter below.
				OnIdClienteChanging(value);
				ReportPropertyChanging("IdCliente");
				// SetValidValue passes a Nullable<int> through unchanged, null included, so
				// clearing the column is done by assigning null.
				_IdCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IdCliente");
				OnIdClienteChanged();
			}
		}
		partial void OnIdClienteChanging(global::System.Nullable<int> value);
		partial void OnIdClienteChanged();
	
		/// <summary>
		/// Stored independently of IdCliente and every other id here; the class does not check that
		/// the number refers to an existing row, and Entity Framework only learns of it as a
		/// scalar.
		/// </summary>
		private global::System.Nullable<int> _IdPagamento;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> IdPagamento
		{
			get
			{
				return _IdPagamento;
			}
			set
			{
				OnIdPagamentoChanging(value);
				ReportPropertyChanging("IdPagamento");
				_IdPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IdPagamento");
				OnIdPagamentoChanged();
			}
		}
		partial void OnIdPagamentoChanging(global::System.Nullable<int> value);
		partial void OnIdPagamentoChanged();
	
		/// <summary>
		/// A nullable int with no uniqueness or sequence logic in this class; two instances can
		/// carry the same number, and nothing here assigns one automatically.
		/// </summary>
		private global::System.Nullable<int> _NumeroDocumento;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> NumeroDocumento
		{
			get
			{
				return _NumeroDocumento;
			}
			set
			{
				OnNumeroDocumentoChanging(value);
				ReportPropertyChanging("NumeroDocumento");
				_NumeroDocumento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NumeroDocumento");
				OnNumeroDocumentoChanged();
			}
		}
		partial void OnNumeroDocumentoChanging(global::System.Nullable<int> value);
		partial void OnNumeroDocumentoChanged();
	
		/// <summary>
		/// DateTime values are stored exactly as assigned; this setter makes no Kind conversion,
		/// rounding or range check of its own.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _Data;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> Data
		{
			get
			{
				return _Data;
			}
			set
			{
				// As in every setter, the hook name and the string passed to the report calls must
				// all refer to this property; renaming it in one place but not the others breaks
				// change notification for it.
				OnDataChanging(value);
				ReportPropertyChanging("Data");
				_Data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Data");
				OnDataChanged();
			}
		}
		partial void OnDataChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataChanged();
	
		/// <summary>
		/// Stato is free text, and no part of this class gives meaning to its content; it is
		/// independent of the integer idStatoOrdine further down.
		/// </summary>
		private string _Stato;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Stato
		{
			get
			{
				return _Stato;
			}
			set
			{
				OnStatoChanging(value);
				ReportPropertyChanging("Stato");
				// The second argument true tells SetValidValue that null is allowed; with false,
				// assigning null would throw instead of storing it. Every string setter in this
				// class passes true.
				_Stato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Stato");
				OnStatoChanged();
			}
		}
		partial void OnStatoChanging(string value);
		partial void OnStatoChanged();
	
		/// <summary>
		/// The name starts with a lowercase letter, and the report strings repeat it exactly; the
		/// literal passed to ReportPropertyChanging and ReportPropertyChanged must match the mapped
		/// property name character for character.
		/// </summary>
		private string _riferimentoDocCliente;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string riferimentoDocCliente
		{
			get
			{
				return _riferimentoDocCliente;
			}
			set
			{
				OnriferimentoDocClienteChanging(value);
				ReportPropertyChanging("riferimentoDocCliente");
				// An empty string and null are both stored as given and stay distinct; this setter
				// trims or normalizes nothing.
				_riferimentoDocCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("riferimentoDocCliente");
				OnriferimentoDocClienteChanged();
			}
		}
		partial void OnriferimentoDocClienteChanging(string value);
		partial void OnriferimentoDocClienteChanged();
	
		/// <summary>
		/// DataCreaz and OraCreaz below are two separate DateTime values; nothing here combines
		/// them or keeps one consistent with the other.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataCreaz;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataCreaz");
				OnDataCreazChanged();
			}
		}
		partial void OnDataCreazChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataCreazChanged();
	
		/// <summary>
		/// Although it is meant to sit beside DataCreaz, this is a full DateTime of its own, and
		/// setting it leaves DataCreaz untouched, just as setting DataCreaz leaves it alone.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _OraCreaz;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_OraCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OraCreaz");
				OnOraCreazChanged();
			}
		}
		partial void OnOraCreazChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnOraCreazChanged();
	
		/// <summary>
		/// No ordering between this date and Data or DataCreaz is checked; any value, or null, is
		/// accepted.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataArrivo;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_DataArrivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataArrivo");
				OnDataArrivoChanged();
			}
		}
		partial void OnDataArrivoChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataArrivoChanged();
	
		/// <summary>
		/// Locked is held as a string rather than a bool; any text or null is stored, and the class
		/// neither reads it nor acts on it.
		/// </summary>
		private string _Locked;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Locked
		{
			get
			{
				return _Locked;
			}
			set
			{
				OnLockedChanging(value);
				ReportPropertyChanging("Locked");
				_Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Locked");
				OnLockedChanged();
			}
		}
		partial void OnLockedChanging(string value);
		partial void OnLockedChanged();
	
		/// <summary>
		/// Referente and ReferenteCantiere further down are separate columns; assigning one never
		/// copies into the other.
		/// </summary>
		private string _Referente;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Referente
		{
			get
			{
				return _Referente;
			}
			set
			{
				OnReferenteChanging(value);
				ReportPropertyChanging("Referente");
				_Referente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Referente");
				OnReferenteChanged();
			}
		}
		partial void OnReferenteChanging(string value);
		partial void OnReferenteChanged();
	
		/// <summary>
		/// Note and Note2 are independent text columns with the same nullable-string behavior and
		/// no length limit in this class.
		/// </summary>
		private string _Note;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Note
		{
			get
			{
				return _Note;
			}
			set
			{
				OnNoteChanging(value);
				ReportPropertyChanging("Note");
				_Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Note");
				OnNoteChanged();
			}
		}
		partial void OnNoteChanging(string value);
		partial void OnNoteChanged();
	
		/// <summary>
		/// Assigning Note2 does not read or change Note; each has its own backing field, hooks and
		/// change reports.
		/// </summary>
		private string _Note2;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Note2
		{
			get
			{
				return _Note2;
			}
			set
			{
				OnNote2Changing(value);
				ReportPropertyChanging("Note2");
				_Note2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Note2");
				OnNote2Changed();
			}
		}
		partial void OnNote2Changing(string value);
		partial void OnNote2Changed();
	
		/// <summary>
		/// Like the other ids, a plain scalar; no navigation property is declared here, so changing
		/// it does not load or link any related entity through this class.
		/// </summary>
		private global::System.Nullable<int> _idListino;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idListino
		{
			get
			{
				return _idListino;
			}
			set
			{
				OnidListinoChanging(value);
				ReportPropertyChanging("idListino");
				_idListino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idListino");
				OnidListinoChanged();
			}
		}
		partial void OnidListinoChanging(global::System.Nullable<int> value);
		partial void OnidListinoChanged();
	
		/// <summary>
		/// The name keeps its capitalization, which differs from idListino above; both spellings
		/// must be used as they stand in code and in the report strings.
		/// </summary>
		private global::System.Nullable<int> _IdScontoListini;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> IdScontoListini
		{
			get
			{
				return _IdScontoListini;
			}
			set
			{
				OnIdScontoListiniChanging(value);
				ReportPropertyChanging("IdScontoListini");
				_IdScontoListini = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IdScontoListini");
				OnIdScontoListiniChanged();
			}
		}
		partial void OnIdScontoListiniChanging(global::System.Nullable<int> value);
		partial void OnIdScontoListiniChanged();
	
		/// <summary>
		/// sconto1 to sconto4 are four independent doubles. Nothing here orders them, combines
		/// them, or limits their range, and a change to one does not touch the others.
		/// </summary>
		private global::System.Nullable<double> _sconto1;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> sconto1
		{
			get
			{
				return _sconto1;
			}
			set
			{
				// With no equality guard, assigning the same discount twice still calls
				// Onsconto1Changing and Onsconto1Changed twice and reports two changes.
				Onsconto1Changing(value);
				ReportPropertyChanging("sconto1");
				_sconto1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("sconto1");
				Onsconto1Changed();
			}
		}
		partial void Onsconto1Changing(global::System.Nullable<double> value);
		partial void Onsconto1Changed();
	
		private global::System.Nullable<double> _sconto2;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> sconto2
		{
			get
			{
				return _sconto2;
			}
			set
			{
				Onsconto2Changing(value);
				ReportPropertyChanging("sconto2");
				_sconto2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("sconto2");
				Onsconto2Changed();
			}
		}
		partial void Onsconto2Changing(global::System.Nullable<double> value);
		partial void Onsconto2Changed();
	
		/// <summary>
		/// A null here and 0 are different stored values; code that reads the discounts has to
		/// decide how to treat a missing one, since the property returns null as is.
		/// </summary>
		private global::System.Nullable<double> _sconto3;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> sconto3
		{
			get
			{
				return _sconto3;
			}
			set
			{
				Onsconto3Changing(value);
				ReportPropertyChanging("sconto3");
				_sconto3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("sconto3");
				Onsconto3Changed();
			}
		}
		partial void Onsconto3Changing(global::System.Nullable<double> value);
		partial void Onsconto3Changed();
	
		/// <summary>
		/// Last of the four discount columns; as with the others, SetValidValue leaves a double
		/// unchanged, NaN and infinity included.
		/// </summary>
		private global::System.Nullable<double> _sconto4;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> sconto4
		{
			get
			{
				return _sconto4;
			}
			set
			{
				Onsconto4Changing(value);
				ReportPropertyChanging("sconto4");
				_sconto4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("sconto4");
				Onsconto4Changed();
			}
		}
		partial void Onsconto4Changing(global::System.Nullable<double> value);
		partial void Onsconto4Changed();

		/// <summary>
		/// A Nullable&lt;bool&gt; has three states, true, false and null; reading .Value on null
		/// throws, so callers must test HasValue first, as with every Nullable&lt;bool&gt; in this
		/// class.
		/// </summary>
		private global::System.Nullable<bool> _ForzaListinoTestata;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> ForzaListinoTestata
		{
			get
			{
				return _ForzaListinoTestata;
			}
			set
			{
				OnForzaListinoTestataChanging(value);
				ReportPropertyChanging("ForzaListinoTestata");
				_ForzaListinoTestata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ForzaListinoTestata");
				OnForzaListinoTestataChanged();
			}
		}
		partial void OnForzaListinoTestataChanging(global::System.Nullable<bool> value);
		partial void OnForzaListinoTestataChanged();
	
		/// <summary>
		/// A nullable string stored as given, with no format check in this setter.
		/// </summary>
		private string _Bollettario;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Bollettario
		{
			get
			{
				return _Bollettario;
			}
			set
			{
				OnBollettarioChanging(value);
				ReportPropertyChanging("Bollettario");
				_Bollettario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Bollettario");
				OnBollettarioChanged();
			}
		}
		partial void OnBollettarioChanging(string value);
		partial void OnBollettarioChanged();
	
		/// <summary>
		/// dataAgg is a timestamp that nothing in this class sets automatically; assigning any
		/// other property leaves it unchanged.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _dataAgg;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_dataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("dataAgg");
				OndataAggChanged();
			}
		}
		partial void OndataAggChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OndataAggChanged();
	
		/// <summary>
		/// Set only by explicit assignment; no user lookup or validation happens here.
		/// </summary>
		private string _UtenteUltimoAccesso;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string UtenteUltimoAccesso
		{
			get
			{
				return _UtenteUltimoAccesso;
			}
			set
			{
				OnUtenteUltimoAccessoChanging(value);
				ReportPropertyChanging("UtenteUltimoAccesso");
				_UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UtenteUltimoAccesso");
				OnUtenteUltimoAccessoChanged();
			}
		}
		partial void OnUtenteUltimoAccessoChanging(string value);
		partial void OnUtenteUltimoAccessoChanged();
	
		/// <summary>
		/// Held as a string, while the paired DataOrdRiferimento below is a DateTime; the two are
		/// set independently.
		/// </summary>
		private string _NumOrdRiferimento;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NumOrdRiferimento
		{
			get
			{
				return _NumOrdRiferimento;
			}
			set
			{
				OnNumOrdRiferimentoChanging(value);
				ReportPropertyChanging("NumOrdRiferimento");
				_NumOrdRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NumOrdRiferimento");
				OnNumOrdRiferimentoChanged();
			}
		}
		partial void OnNumOrdRiferimentoChanging(string value);
		partial void OnNumOrdRiferimentoChanged();
	
		/// <summary>
		/// No link to NumOrdRiferimento is enforced; one can be null while the other holds a value.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataOrdRiferimento;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataOrdRiferimento
		{
			get
			{
				return _DataOrdRiferimento;
			}
			set
			{
				OnDataOrdRiferimentoChanging(value);
				ReportPropertyChanging("DataOrdRiferimento");
				_DataOrdRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataOrdRiferimento");
				OnDataOrdRiferimentoChanged();
			}
		}
		partial void OnDataOrdRiferimentoChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataOrdRiferimentoChanged();
	
		/// <summary>
		/// Another nullable foreign-style id with no existence check in this class.
		/// </summary>
		private global::System.Nullable<int> _idAgente;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idAgente
		{
			get
			{
				return _idAgente;
			}
			set
			{
				OnidAgenteChanging(value);
				ReportPropertyChanging("idAgente");
				_idAgente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idAgente");
				OnidAgenteChanged();
			}
		}
		partial void OnidAgenteChanging(global::System.Nullable<int> value);
		partial void OnidAgenteChanged();
	
		/// <summary>
		/// TotImponibile, TotImporto and TotIva are stored values, not computed ones. Setting one
		/// does not update the others, so any arithmetic relation among them has to be kept by
		/// whoever assigns them.
		/// </summary>
		private global::System.Nullable<double> _TotImponibile;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> TotImponibile
		{
			get
			{
				return _TotImponibile;
			}
			set
			{
				OnTotImponibileChanging(value);
				ReportPropertyChanging("TotImponibile");
				_TotImponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TotImponibile");
				OnTotImponibileChanged();
			}
		}
		partial void OnTotImponibileChanging(global::System.Nullable<double> value);
		partial void OnTotImponibileChanged();
	
		/// <summary>
		/// Nothing in this setter checks that TotImporto matches any combination of TotImponibile
		/// and TotIva; a mismatch is stored as given.
		/// </summary>
		private global::System.Nullable<double> _TotImporto;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> TotImporto
		{
			get
			{
				return _TotImporto;
			}
			set
			{
				OnTotImportoChanging(value);
				ReportPropertyChanging("TotImporto");
				_TotImporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TotImporto");
				OnTotImportoChanged();
			}
		}
		partial void OnTotImportoChanging(global::System.Nullable<double> value);
		partial void OnTotImportoChanged();
	
		/// <summary>
		/// As a double, this total is subject to binary rounding; the class stores it as is,
		/// without rounding to a fixed number of decimals.
		/// </summary>
		private global::System.Nullable<double> _TotIva;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> TotIva
		{
			get
			{
				return _TotIva;
			}
			set
			{
				OnTotIvaChanging(value);
				ReportPropertyChanging("TotIva");
				_TotIva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TotIva");
				OnTotIvaChanged();
			}
		}
		partial void OnTotIvaChanging(global::System.Nullable<double> value);
		partial void OnTotIvaChanged();
	
		/// <summary>
		/// Free text; the setter stores it without checking against any list of allowed values.
		/// </summary>
		private string _Trasporto;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Trasporto
		{
			get
			{
				return _Trasporto;
			}
			set
			{
				OnTrasportoChanging(value);
				ReportPropertyChanging("Trasporto");
				_Trasporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Trasporto");
				OnTrasportoChanged();
			}
		}
		partial void OnTrasportoChanging(string value);
		partial void OnTrasportoChanged();
	
		/// <summary>
		/// Held as a string, so no date arithmetic or expiry check can happen in this class.
		/// </summary>
		private string _ValiditaOfferta;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ValiditaOfferta
		{
			get
			{
				return _ValiditaOfferta;
			}
			set
			{
				OnValiditaOffertaChanging(value);
				ReportPropertyChanging("ValiditaOfferta");
				_ValiditaOfferta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ValiditaOfferta");
				OnValiditaOffertaChanged();
			}
		}
		partial void OnValiditaOffertaChanging(string value);
		partial void OnValiditaOffertaChanged();
	
		/// <summary>
		/// DataInizioLavori and DataConsegna below are strings rather than DateTime; no parsing
		/// takes place, so any text, including an empty string, is stored.
		/// </summary>
		private string _DataInizioLavori;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string DataInizioLavori
		{
			get
			{
				return _DataInizioLavori;
			}
			set
			{
				OnDataInizioLavoriChanging(value);
				ReportPropertyChanging("DataInizioLavori");
				_DataInizioLavori = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DataInizioLavori");
				OnDataInizioLavoriChanged();
			}
		}
		partial void OnDataInizioLavoriChanging(string value);
		partial void OnDataInizioLavoriChanged();
	
		/// <summary>
		/// Independent of DataArrivo and DataRichiesta; none of these date columns is compared with
		/// another in this class.
		/// </summary>
		private string _DataConsegna;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string DataConsegna
		{
			get
			{
				return _DataConsegna;
			}
			set
			{
				OnDataConsegnaChanging(value);
				ReportPropertyChanging("DataConsegna");
				_DataConsegna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DataConsegna");
				OnDataConsegnaChanged();
			}
		}
		partial void OnDataConsegnaChanging(string value);
		partial void OnDataConsegnaChanged();
	
		/// <summary>
		/// A real nullable DateTime, unlike the two string dates just above.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataRichiesta;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataRichiesta
		{
			get
			{
				return _DataRichiesta;
			}
			set
			{
				OnDataRichiestaChanging(value);
				ReportPropertyChanging("DataRichiesta");
				_DataRichiesta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataRichiesta");
				OnDataRichiestaChanged();
			}
		}
		partial void OnDataRichiestaChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataRichiestaChanged();
	
		/// <summary>
		/// Accettazione is an integer and DataAccettazione below a date; the class does not require
		/// one to be set when the other is.
		/// </summary>
		private global::System.Nullable<int> _Accettazione;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> Accettazione
		{
			get
			{
				return _Accettazione;
			}
			set
			{
				OnAccettazioneChanging(value);
				ReportPropertyChanging("Accettazione");
				_Accettazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Accettazione");
				OnAccettazioneChanged();
			}
		}
		partial void OnAccettazioneChanging(global::System.Nullable<int> value);
		partial void OnAccettazioneChanged();
	
		/// <summary>
		/// Assigning this date does not change Accettazione, and clearing it to null leaves
		/// Accettazione as it was.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataAccettazione;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataAccettazione
		{
			get
			{
				return _DataAccettazione;
			}
			set
			{
				OnDataAccettazioneChanging(value);
				ReportPropertyChanging("DataAccettazione");
				_DataAccettazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataAccettazione");
				OnDataAccettazioneChanged();
			}
		}
		partial void OnDataAccettazioneChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataAccettazioneChanged();
	
		/// <summary>
		/// Nullable id with the same pass-through behavior as the other int columns.
		/// </summary>
		private global::System.Nullable<int> _idMagazzino;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idMagazzino
		{
			get
			{
				return _idMagazzino;
			}
			set
			{
				OnidMagazzinoChanging(value);
				ReportPropertyChanging("idMagazzino");
				_idMagazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idMagazzino");
				OnidMagazzinoChanged();
			}
		}
		partial void OnidMagazzinoChanging(global::System.Nullable<int> value);
		partial void OnidMagazzinoChanged();
	
		/// <summary>
		/// A nullable flag; null is kept distinct from false, so it is not treated as either answer
		/// by this class.
		/// </summary>
		private global::System.Nullable<bool> _isPagamentoConsegna;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> isPagamentoConsegna
		{
			get
			{
				return _isPagamentoConsegna;
			}
			set
			{
				OnisPagamentoConsegnaChanging(value);
				ReportPropertyChanging("isPagamentoConsegna");
				_isPagamentoConsegna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("isPagamentoConsegna");
				OnisPagamentoConsegnaChanged();
			}
		}
		partial void OnisPagamentoConsegnaChanging(global::System.Nullable<bool> value);
		partial void OnisPagamentoConsegnaChanged();
	
		/// <summary>
		/// Same three-state behavior as isPagamentoConsegna; no default is applied when it is null.
		/// </summary>
		private global::System.Nullable<bool> _isStampaEtichette;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> isStampaEtichette
		{
			get
			{
				return _isStampaEtichette;
			}
			set
			{
				OnisStampaEtichetteChanging(value);
				ReportPropertyChanging("isStampaEtichette");
				_isStampaEtichette = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("isStampaEtichette");
				OnisStampaEtichetteChanged();
			}
		}
		partial void OnisStampaEtichetteChanging(global::System.Nullable<bool> value);
		partial void OnisStampaEtichetteChanged();
	
		/// <summary>
		/// idDestinazione and idDestinazioneCantiere further down are separate columns; setting one
		/// never fills in the other.
		/// </summary>
		private global::System.Nullable<int> _idDestinazione;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idDestinazione
		{
			get
			{
				return _idDestinazione;
			}
			set
			{
				OnidDestinazioneChanging(value);
				ReportPropertyChanging("idDestinazione");
				_idDestinazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idDestinazione");
				OnidDestinazioneChanged();
			}
		}
		partial void OnidDestinazioneChanging(global::System.Nullable<int> value);
		partial void OnidDestinazioneChanged();
	
		/// <summary>
		/// DataCreaz_Stampa, DataAgg_Stampa, DataCreaz_Mail and DataAgg_Mail are four separate
		/// timestamps that nothing in this class sets automatically or keeps in order.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataCreaz_Stampa;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataCreaz_Stampa
		{
			get
			{
				return _DataCreaz_Stampa;
			}
			set
			{
				OnDataCreaz_StampaChanging(value);
				ReportPropertyChanging("DataCreaz_Stampa");
				_DataCreaz_Stampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataCreaz_Stampa");
				OnDataCreaz_StampaChanged();
			}
		}
		partial void OnDataCreaz_StampaChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataCreaz_StampaChanged();
	
		/// <summary>
		/// No check that this value is later than DataCreaz_Stampa; any DateTime or null is stored.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataAgg_Stampa;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataAgg_Stampa
		{
			get
			{
				return _DataAgg_Stampa;
			}
			set
			{
				OnDataAgg_StampaChanging(value);
				ReportPropertyChanging("DataAgg_Stampa");
				_DataAgg_Stampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataAgg_Stampa");
				OnDataAgg_StampaChanged();
			}
		}
		partial void OnDataAgg_StampaChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataAgg_StampaChanged();
	
		/// <summary>
		/// Assigned independently of the _Stampa pair above; all four of these timestamps have
		/// their own backing fields and hooks.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataCreaz_Mail;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataCreaz_Mail
		{
			get
			{
				return _DataCreaz_Mail;
			}
			set
			{
				OnDataCreaz_MailChanging(value);
				ReportPropertyChanging("DataCreaz_Mail");
				_DataCreaz_Mail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataCreaz_Mail");
				OnDataCreaz_MailChanged();
			}
		}
		partial void OnDataCreaz_MailChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataCreaz_MailChanged();
	
		/// <summary>
		/// Last of the four timestamps, with the same pass-through behavior.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataAgg_Mail;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DataAgg_Mail
		{
			get
			{
				return _DataAgg_Mail;
			}
			set
			{
				OnDataAgg_MailChanging(value);
				ReportPropertyChanging("DataAgg_Mail");
				_DataAgg_Mail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DataAgg_Mail");
				OnDataAgg_MailChanged();
			}
		}
		partial void OnDataAgg_MailChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDataAgg_MailChanged();
	
		/// <summary>
		/// An id stored without validation; the class does not reach the referenced row.
		/// </summary>
		private global::System.Nullable<int> _IdRifFattura;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> IdRifFattura
		{
			get
			{
				return _IdRifFattura;
			}
			set
			{
				OnIdRifFatturaChanging(value);
				ReportPropertyChanging("IdRifFattura");
				_IdRifFattura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IdRifFattura");
				OnIdRifFatturaChanged();
			}
		}
		partial void OnIdRifFatturaChanging(global::System.Nullable<int> value);
		partial void OnIdRifFatturaChanged();
	
		/// <summary>
		/// Separate from idDestinazione above, with its own hooks and change reports.
		/// </summary>
		private global::System.Nullable<int> _idDestinazioneCantiere;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idDestinazioneCantiere
		{
			get
			{
				return _idDestinazioneCantiere;
			}
			set
			{
				OnidDestinazioneCantiereChanging(value);
				ReportPropertyChanging("idDestinazioneCantiere");
				_idDestinazioneCantiere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idDestinazioneCantiere");
				OnidDestinazioneCantiereChanged();
			}
		}
		partial void OnidDestinazioneCantiereChanging(global::System.Nullable<int> value);
		partial void OnidDestinazioneCantiereChanged();
	
		/// <summary>
		/// ReferenteCantiere and the five ResponsabileCantiere columns are independent strings;
		/// none is copied from or checked against another.
		/// </summary>
		private string _ReferenteCantiere;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ReferenteCantiere
		{
			get
			{
				return _ReferenteCantiere;
			}
			set
			{
				OnReferenteCantiereChanging(value);
				ReportPropertyChanging("ReferenteCantiere");
				_ReferenteCantiere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ReferenteCantiere");
				OnReferenteCantiereChanged();
			}
		}
		partial void OnReferenteCantiereChanging(string value);
		partial void OnReferenteCantiereChanged();
	
		/// <summary>
		/// ResponsabileCantiere1 to ResponsabileCantiere5 are five numbered columns rather than a
		/// collection; adding a sixth would need a new mapped property with its own field, hooks
		/// and report strings.
		/// </summary>
		private string _ResponsabileCantiere1;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ResponsabileCantiere1
		{
			get
			{
				return _ResponsabileCantiere1;
			}
			set
			{
				OnResponsabileCantiere1Changing(value);
				ReportPropertyChanging("ResponsabileCantiere1");
				_ResponsabileCantiere1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResponsabileCantiere1");
				OnResponsabileCantiere1Changed();
			}
		}
		partial void OnResponsabileCantiere1Changing(string value);
		partial void OnResponsabileCantiere1Changed();
	
		/// <summary>
		/// As with all numbered siblings here, assigning this one does not shift or clear the
		/// others.
		/// </summary>
		private string _ResponsabileCantiere2;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ResponsabileCantiere2
		{
			get
			{
				return _ResponsabileCantiere2;
			}
			set
			{
				OnResponsabileCantiere2Changing(value);
				ReportPropertyChanging("ResponsabileCantiere2");
				_ResponsabileCantiere2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResponsabileCantiere2");
				OnResponsabileCantiere2Changed();
			}
		}
		partial void OnResponsabileCantiere2Changing(string value);
		partial void OnResponsabileCantiere2Changed();
	
		private string _ResponsabileCantiere3;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ResponsabileCantiere3
		{
			get
			{
				return _ResponsabileCantiere3;
			}
			set
			{
				OnResponsabileCantiere3Changing(value);
				ReportPropertyChanging("ResponsabileCantiere3");
				_ResponsabileCantiere3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResponsabileCantiere3");
				OnResponsabileCantiere3Changed();
			}
		}
		partial void OnResponsabileCantiere3Changing(string value);
		partial void OnResponsabileCantiere3Changed();
	
		private string _ResponsabileCantiere4;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ResponsabileCantiere4
		{
			get
			{
				return _ResponsabileCantiere4;
			}
			set
			{
				OnResponsabileCantiere4Changing(value);
				ReportPropertyChanging("ResponsabileCantiere4");
				_ResponsabileCantiere4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResponsabileCantiere4");
				OnResponsabileCantiere4Changed();
			}
		}
		partial void OnResponsabileCantiere4Changing(string value);
		partial void OnResponsabileCantiere4Changed();
	
		/// <summary>
		/// Last of the five numbered columns; null and an empty string are both accepted and stay
		/// distinct.
		/// </summary>
		private string _ResponsabileCantiere5;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ResponsabileCantiere5
		{
			get
			{
				return _ResponsabileCantiere5;
			}
			set
			{
				OnResponsabileCantiere5Changing(value);
				ReportPropertyChanging("ResponsabileCantiere5");
				_ResponsabileCantiere5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ResponsabileCantiere5");
				OnResponsabileCantiere5Changed();
			}
		}
		partial void OnResponsabileCantiere5Changing(string value);
		partial void OnResponsabileCantiere5Changed();
	
		/// <summary>
		/// Nullable id, stored as given, like IdRifFattura above.
		/// </summary>
		private global::System.Nullable<int> _idRifEstrattoConto;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idRifEstrattoConto
		{
			get
			{
				return _idRifEstrattoConto;
			}
			set
			{
				OnidRifEstrattoContoChanging(value);
				ReportPropertyChanging("idRifEstrattoConto");
				_idRifEstrattoConto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idRifEstrattoConto");
				OnidRifEstrattoContoChanged();
			}
		}
		partial void OnidRifEstrattoContoChanging(global::System.Nullable<int> value);
		partial void OnidRifEstrattoContoChanged();
	
		/// <summary>
		/// Cambio is a double with no range check; 0, a negative value or null are all stored, and
		/// no total above is recomputed when it changes.
		/// </summary>
		private global::System.Nullable<double> _Cambio;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> Cambio
		{
			get
			{
				return _Cambio;
			}
			set
			{
				OnCambioChanging(value);
				ReportPropertyChanging("Cambio");
				_Cambio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Cambio");
				OnCambioChanged();
			}
		}
		partial void OnCambioChanging(global::System.Nullable<double> value);
		partial void OnCambioChanged();
	
		/// <summary>
		/// idVettore and NoteVettore below are set independently; clearing the id does not clear
		/// the note.
		/// </summary>
		private global::System.Nullable<int> _idVettore;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idVettore
		{
			get
			{
				return _idVettore;
			}
			set
			{
				OnidVettoreChanging(value);
				ReportPropertyChanging("idVettore");
				_idVettore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idVettore");
				OnidVettoreChanged();
			}
		}
		partial void OnidVettoreChanging(global::System.Nullable<int> value);
		partial void OnidVettoreChanged();
	
		/// <summary>
		/// Free text for the same row, stored as given.
		/// </summary>
		private string _NoteVettore;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NoteVettore
		{
			get
			{
				return _NoteVettore;
			}
			set
			{
				OnNoteVettoreChanging(value);
				ReportPropertyChanging("NoteVettore");
				_NoteVettore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NoteVettore");
				OnNoteVettoreChanged();
			}
		}
		partial void OnNoteVettoreChanging(string value);
		partial void OnNoteVettoreChanged();
	
		/// <summary>
		/// The property name is all upper case, and the report strings repeat it that way; they
		/// must keep matching the mapped name exactly.
		/// </summary>
		private string _PORTO;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string PORTO
		{
			get
			{
				return _PORTO;
			}
			set
			{
				OnPORTOChanging(value);
				ReportPropertyChanging("PORTO");
				_PORTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PORTO");
				OnPORTOChanged();
			}
		}
		partial void OnPORTOChanging(string value);
		partial void OnPORTOChanged();
	
		/// <summary>
		/// Volume, PesoNetto and PesoLordo are independent doubles. No relation among them is
		/// enforced, so, for example, a PesoLordo smaller than PesoNetto is stored without
		/// complaint.
		/// </summary>
		private global::System.Nullable<double> _Volume;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> Volume
		{
			get
			{
				return _Volume;
			}
			set
			{
				OnVolumeChanging(value);
				ReportPropertyChanging("Volume");
				_Volume = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Volume");
				OnVolumeChanged();
			}
		}
		partial void OnVolumeChanging(global::System.Nullable<double> value);
		partial void OnVolumeChanged();
	
		/// <summary>
		/// Assigning this weight leaves PesoLordo and Volume unchanged; each column has its own
		/// setter sequence.
		/// </summary>
		private global::System.Nullable<double> _PesoNetto;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> PesoNetto
		{
			get
			{
				return _PesoNetto;
			}
			set
			{
				OnPesoNettoChanging(value);
				ReportPropertyChanging("PesoNetto");
				_PesoNetto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PesoNetto");
				OnPesoNettoChanged();
			}
		}
		partial void OnPesoNettoChanging(global::System.Nullable<double> value);
		partial void OnPesoNettoChanged();
	
		private global::System.Nullable<double> _PesoLordo;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<double> PesoLordo
		{
			get
			{
				return _PesoLordo;
			}
			set
			{
				OnPesoLordoChanging(value);
				ReportPropertyChanging("PesoLordo");
				_PesoLordo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PesoLordo");
				OnPesoLordoChanged();
			}
		}
		partial void OnPesoLordoChanging(global::System.Nullable<double> value);
		partial void OnPesoLordoChanged();
	
		/// <summary>
		/// A nullable flag stored as given; setting it does not change sconto1 to sconto4 or any
		/// total.
		/// </summary>
		private global::System.Nullable<bool> _isAccorpaSconti;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> isAccorpaSconti
		{
			get
			{
				return _isAccorpaSconti;
			}
			set
			{
				OnisAccorpaScontiChanging(value);
				ReportPropertyChanging("isAccorpaSconti");
				_isAccorpaSconti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("isAccorpaSconti");
				OnisAccorpaScontiChanged();
			}
		}
		partial void OnisAccorpaScontiChanging(global::System.Nullable<bool> value);
		partial void OnisAccorpaScontiChanged();
	
		/// <summary>
		/// TipoOrdine holds text while idTipoOrdine further down holds an int; the two are
		/// independent, and setting one never updates the other.
		/// </summary>
		private string _TipoOrdine;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TipoOrdine
		{
			get
			{
				return _TipoOrdine;
			}
			set
			{
				OnTipoOrdineChanging(value);
				ReportPropertyChanging("TipoOrdine");
				_TipoOrdine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TipoOrdine");
				OnTipoOrdineChanged();
			}
		}
		partial void OnTipoOrdineChanging(string value);
		partial void OnTipoOrdineChanged();
	
		/// <summary>
		/// Independent of the Stato string above; both can be set to values that disagree, and this
		/// class does not reconcile them.
		/// </summary>
		private global::System.Nullable<int> _idStatoOrdine;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idStatoOrdine
		{
			get
			{
				return _idStatoOrdine;
			}
			set
			{
				OnidStatoOrdineChanging(value);
				ReportPropertyChanging("idStatoOrdine");
				_idStatoOrdine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idStatoOrdine");
				OnidStatoOrdineChanged();
			}
		}
		partial void OnidStatoOrdineChanging(global::System.Nullable<int> value);
		partial void OnidStatoOrdineChanged();
	
		/// <summary>
		/// SourceID, SourceName and SourceUri are three independent nullable strings.
		/// </summary>
		private string _SourceID;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string SourceID
		{
			get
			{
				return _SourceID;
			}
			set
			{
				OnSourceIDChanging(value);
				ReportPropertyChanging("SourceID");
				_SourceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SourceID");
				OnSourceIDChanged();
			}
		}
		partial void OnSourceIDChanging(string value);
		partial void OnSourceIDChanged();
	
		/// <summary>
		/// Stored as given, with no length or content check in this setter.
		/// </summary>
		private string _SourceName;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string SourceName
		{
			get
			{
				return _SourceName;
			}
			set
			{
				OnSourceNameChanging(value);
				ReportPropertyChanging("SourceName");
				_SourceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SourceName");
				OnSourceNameChanged();
			}
		}
		partial void OnSourceNameChanging(string value);
		partial void OnSourceNameChanged();
	
		/// <summary>
		/// Kept as a plain string; no Uri parsing happens, so malformed text is stored as is.
		/// </summary>
		private string _SourceUri;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string SourceUri
		{
			get
			{
				return _SourceUri;
			}
			set
			{
				OnSourceUriChanging(value);
				ReportPropertyChanging("SourceUri");
				_SourceUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SourceUri");
				OnSourceUriChanged();
			}
		}
		partial void OnSourceUriChanging(string value);
		partial void OnSourceUriChanged();
	
		/// <summary>
		/// A second customer id column, separate from IdCliente; the class does not require the two
		/// to differ or to match.
		/// </summary>
		private global::System.Nullable<int> _idCliente2;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idCliente2
		{
			get
			{
				return _idCliente2;
			}
			set
			{
				OnidCliente2Changing(value);
				ReportPropertyChanging("idCliente2");
				_idCliente2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idCliente2");
				OnidCliente2Changed();
			}
		}
		partial void OnidCliente2Changing(global::System.Nullable<int> value);
		partial void OnidCliente2Changed();
	
		/// <summary>
		/// Nullable int paired by name with the TipoOrdine string, but assigned and stored on its
		/// own.
		/// </summary>
		private global::System.Nullable<int> _idTipoOrdine;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idTipoOrdine
		{
			get
			{
				return _idTipoOrdine;
			}
			set
			{
				OnidTipoOrdineChanging(value);
				ReportPropertyChanging("idTipoOrdine");
				_idTipoOrdine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idTipoOrdine");
				OnidTipoOrdineChanged();
			}
		}
		partial void OnidTipoOrdineChanging(global::System.Nullable<int> value);
		partial void OnidTipoOrdineChanged();
	
		/// <summary>
		/// Last mapped column; like every non-key setter, it reports a change even when the value
		/// assigned equals the one already held.
		/// </summary>
		private global::System.Nullable<int> _idResponsabileOrdine;
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idResponsabileOrdine
		{
			get
			{
				return _idResponsabileOrdine;
			}
			set
			{
				OnidResponsabileOrdineChanging(value);
				ReportPropertyChanging("idResponsabileOrdine");
				_idResponsabileOrdine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idResponsabileOrdine");
				OnidResponsabileOrdineChanged();
			}
		}
		partial void OnidResponsabileOrdineChanging(global::System.Nullable<int> value);
		partial void OnidResponsabileOrdineChanged();
	}
}
