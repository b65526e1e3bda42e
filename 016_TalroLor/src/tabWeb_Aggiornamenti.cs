/*
 * Maps rows of the dbo.tabWeb_Aggiornamenti table to objects for LINQ to SQL, with one private
 * backing field per column and a public property carrying that column's mapping. Each setter does
 * nothing when the new value equals the stored one. Otherwise it runs a fixed sequence: a partial
 * Changing hook, the PropertyChanging event, the field write, the PropertyChanged event with the
 * property name, then a partial Changed hook. A DataContext that tracks an instance depends on
 * PropertyChanging firing before any field changes. Other declarations of this partial class may
 * implement the hooks, including OnCreated, which the constructor calls.
 */
namespace TalroLor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabWeb_Aggiornamenti")]
	public partial class tabWeb_Aggiornamenti : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation happens per change. Handlers therefore learn that the object is
		/// about to change, not which property; LINQ to SQL change tracking only needs that signal.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity key; it stays 0 on a new instance until the database assigns a value
		/// on insert.
		/// </summary>
		private int _id;
		
		private System.Nullable<int> _idTipoDato;
		
		private string _Codice1;
		
		private string _Codice2;
		
		private string _DescrizioneBreve;
		
		/// <summary>
		/// Bit columns are held as bool? so that a database NULL stays distinct from false.
		/// </summary>
		private System.Nullable<bool> _Processato;
		
		private System.Nullable<System.DateTime> _DataAgg;
		
		private string _UtenteUltimoAccesso;
		
		private System.Nullable<bool> _ChangedPDF;
		
		private System.Nullable<bool> _ChangedIMG;
		
		private System.Nullable<bool> _isAttivo;
		
		private System.Nullable<int> _idTipoOperazione;
		
		private System.Nullable<System.DateTime> _DataInizioElaborazione;
		
		private System.Nullable<System.DateTime> _DataFineElaborazione;
		
		private System.Nullable<int> _idBatchAggiornamenti;
		
		private System.Nullable<bool> _errore;
		
		private string _descrizioneErrore;
		
		private System.Nullable<bool> _alreadyResynchronized;
		
		private System.Nullable<bool> _entityDeleted;
		
		private string _deletedEntityInfo;
		
		private string _percorso;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks. One with no implementing declaration is a no-op and its argument is not
    /// evaluated, so the setters cost nothing extra until another part of the class supplies a
    /// body. Each Changing hook receives the incoming value while the field still holds the old
    /// one.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnidTipoDatoChanging(System.Nullable<int> value);
    partial void OnidTipoDatoChanged();
    partial void OnCodice1Changing(string value);
    partial void OnCodice1Changed();
    partial void OnCodice2Changing(string value);
    partial void OnCodice2Changed();
    partial void OnDescrizioneBreveChanging(string value);
    partial void OnDescrizioneBreveChanged();
    partial void OnProcessatoChanging(System.Nullable<bool> value);
    partial void OnProcessatoChanged();
    partial void OnDataAggChanging(System.Nullable<System.DateTime> value);
    partial void OnDataAggChanged();
    partial void OnUtenteUltimoAccessoChanging(string value);
    partial void OnUtenteUltimoAccessoChanged();
    partial void OnChangedPDFChanging(System.Nullable<bool> value);
    partial void OnChangedPDFChanged();
    partial void OnChangedIMGChanging(System.Nullable<bool> value);
    partial void OnChangedIMGChanged();
    partial void OnisAttivoChanging(System.Nullable<bool> value);
    partial void OnisAttivoChanged();
    partial void OnidTipoOperazioneChanging(System.Nullable<int> value);
    partial void OnidTipoOperazioneChanged();
    partial void OnDataInizioElaborazioneChanging(System.Nullable<System.DateTime> value);
    partial void OnDataInizioElaborazioneChanged();
    partial void OnDataFineElaborazioneChanging(System.Nullable<System.DateTime> value);
    partial void OnDataFineElaborazioneChanged();
    partial void OnidBatchAggiornamentiChanging(System.Nullable<int> value);
    partial void OnidBatchAggiornamentiChanged();
    partial void OnerroreChanging(System.Nullable<bool> value);
    partial void OnerroreChanged();
    partial void OndescrizioneErroreChanging(string value);
    partial void OndescrizioneErroreChanged();
    partial void OnalreadyResynchronizedChanging(System.Nullable<bool> value);
    partial void OnalreadyResynchronizedChanged();
    partial void OnentityDeletedChanging(System.Nullable<bool> value);
    partial void OnentityDeletedChanged();
    partial void OndeletedEntityInfoChanging(string value);
    partial void OndeletedEntityInfoChanged();
    partial void OnpercorsoChanging(string value);
    partial void OnpercorsoChanged();
    #endregion
		
		/// <summary>
		/// The only constructor. OnCreated runs after field initialisation, so an implementation
		/// may set defaults through the properties. If it does so while PropertyChanging has no
		/// subscribers yet, no tracking notice is lost.
		/// </summary>
		public tabWeb_Aggiornamenti()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The column is the primary key and IsDbGenerated, so an insert takes the value from the
		/// IDENTITY column. AutoSync.OnInsert reads that value back into _id after the insert is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// The same guard appears in every setter. Assigning an equal value raises no
				// events and calls no hooks, so an unchanged property does not mark the entity as
				// modified.
				if ((this._id != value))
				{
					// Runs before anything else, so an implementation that throws here stops the
					// assignment before any event fires or the field changes.
					this.OnidChanging(value);
					// Must precede the field write: a tracking DataContext uses this notice to
					// capture the original state before the value is overwritten.
					this.SendPropertyChanging();
					this._id = value;
					// Passes the literal property name, which has to match the property exactly
					// for bound listeners to refresh the right member.
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// For bool?, int? and DateTime? the lifted != treats two nulls as equal and null against
		/// any value as different. For example, null to null raises nothing, while null to 5 runs
		/// the full sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoDato", DbType="Int")]
		public System.Nullable<int> idTipoDato
		{
			get
			{
				return this._idTipoDato;
			}
			set
			{
				if ((this._idTipoDato != value))
				{
					this.OnidTipoDatoChanging(value);
					this.SendPropertyChanging();
					this._idTipoDato = value;
					this.SendPropertyChanged("idTipoDato");
					this.OnidTipoDatoChanged();
				}
			}
		}
		
		/// <summary>
		/// The DbType documents a 255-character column; the setter itself accepts any length and
		/// any null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codice1", DbType="NVarChar(255)")]
		public string Codice1
		{
			get
			{
				return this._Codice1;
			}
			set
			{
				// String != compares content ordinally, so assigning a different string instance
				// with the same characters is ignored. Changing only letter case, for example
				// "abc" to "ABC", counts as a change.
				if ((this._Codice1 != value))
				{
					this.OnCodice1Changing(value);
					this.SendPropertyChanging();
					this._Codice1 = value;
					this.SendPropertyChanged("Codice1");
					this.OnCodice1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codice2", DbType="NVarChar(255)")]
		public string Codice2
		{
			get
			{
				return this._Codice2;
			}
			set
			{
				if ((this._Codice2 != value))
				{
					this.OnCodice2Changing(value);
					this.SendPropertyChanging();
					this._Codice2 = value;
					this.SendPropertyChanged("Codice2");
					this.OnCodice2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneBreve", DbType="NVarChar(255)")]
		public string DescrizioneBreve
		{
			get
			{
				return this._DescrizioneBreve;
			}
			set
			{
				if ((this._DescrizioneBreve != value))
				{
					this.OnDescrizioneBreveChanging(value);
					this.SendPropertyChanging();
					this._DescrizioneBreve = value;
					this.SendPropertyChanged("DescrizioneBreve");
					this.OnDescrizioneBreveChanged();
				}
			}
		}
		
		/// <summary>
		/// Like every bool? property here, assigning false over null counts as a change because the
		/// two are not equal under the lifted comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Processato", DbType="Bit")]
		public System.Nullable<bool> Processato
		{
			get
			{
				return this._Processato;
			}
			set
			{
				if ((this._Processato != value))
				{
					this.OnProcessatoChanging(value);
					this.SendPropertyChanging();
					this._Processato = value;
					this.SendPropertyChanged("Processato");
					this.OnProcessatoChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime? equality compares ticks, so a value that differs only in milliseconds still
		/// raises the full notification sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataAgg", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataAgg
		{
			get
			{
				return this._DataAgg;
			}
			set
			{
				if ((this._DataAgg != value))
				{
					this.OnDataAggChanging(value);
					this.SendPropertyChanging();
					this._DataAgg = value;
					this.SendPropertyChanged("DataAgg");
					this.OnDataAggChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UtenteUltimoAccesso", DbType="NVarChar(255)")]
		public string UtenteUltimoAccesso
		{
			get
			{
				return this._UtenteUltimoAccesso;
			}
			set
			{
				if ((this._UtenteUltimoAccesso != value))
				{
					this.OnUtenteUltimoAccessoChanging(value);
					this.SendPropertyChanging();
					this._UtenteUltimoAccesso = value;
					this.SendPropertyChanged("UtenteUltimoAccesso");
					this.OnUtenteUltimoAccessoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangedPDF", DbType="Bit")]
		public System.Nullable<bool> ChangedPDF
		{
			get
			{
				return this._ChangedPDF;
			}
			set
			{
				if ((this._ChangedPDF != value))
				{
					this.OnChangedPDFChanging(value);
					this.SendPropertyChanging();
					this._ChangedPDF = value;
					this.SendPropertyChanged("ChangedPDF");
					this.OnChangedPDFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangedIMG", DbType="Bit")]
		public System.Nullable<bool> ChangedIMG
		{
			get
			{
				return this._ChangedIMG;
			}
			set
			{
				if ((this._ChangedIMG != value))
				{
					this.OnChangedIMGChanging(value);
					this.SendPropertyChanging();
					this._ChangedIMG = value;
					this.SendPropertyChanged("ChangedIMG");
					this.OnChangedIMGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isAttivo", DbType="Bit")]
		public System.Nullable<bool> isAttivo
		{
			get
			{
				return this._isAttivo;
			}
			set
			{
				if ((this._isAttivo != value))
				{
					this.OnisAttivoChanging(value);
					this.SendPropertyChanging();
					this._isAttivo = value;
					this.SendPropertyChanged("isAttivo");
					this.OnisAttivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoOperazione", DbType="Int")]
		public System.Nullable<int> idTipoOperazione
		{
			get
			{
				return this._idTipoOperazione;
			}
			set
			{
				if ((this._idTipoOperazione != value))
				{
					this.OnidTipoOperazioneChanging(value);
					this.SendPropertyChanging();
					this._idTipoOperazione = value;
					this.SendPropertyChanged("idTipoOperazione");
					this.OnidTipoOperazioneChanged();
				}
			}
		}
		
		/// <summary>
		/// Paired with DataFineElaborazione as two independent nullable timestamps; nothing in this
		/// class orders them or requires one when the other is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInizioElaborazione", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInizioElaborazione
		{
			get
			{
				return this._DataInizioElaborazione;
			}
			set
			{
				if ((this._DataInizioElaborazione != value))
				{
					this.OnDataInizioElaborazioneChanging(value);
					this.SendPropertyChanging();
					this._DataInizioElaborazione = value;
					this.SendPropertyChanged("DataInizioElaborazione");
					this.OnDataInizioElaborazioneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFineElaborazione", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataFineElaborazione
		{
			get
			{
				return this._DataFineElaborazione;
			}
			set
			{
				if ((this._DataFineElaborazione != value))
				{
					this.OnDataFineElaborazioneChanging(value);
					this.SendPropertyChanging();
					this._DataFineElaborazione = value;
					this.SendPropertyChanged("DataFineElaborazione");
					this.OnDataFineElaborazioneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idBatchAggiornamenti", DbType="Int")]
		public System.Nullable<int> idBatchAggiornamenti
		{
			get
			{
				return this._idBatchAggiornamenti;
			}
			set
			{
				if ((this._idBatchAggiornamenti != value))
				{
					this.OnidBatchAggiornamentiChanging(value);
					this.SendPropertyChanging();
					this._idBatchAggiornamenti = value;
					this.SendPropertyChanged("idBatchAggiornamenti");
					this.OnidBatchAggiornamentiChanged();
				}
			}
		}
		
		/// <summary>
		/// Kept separate from descrizioneErrore; the class does not tie setting one to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_errore", DbType="Bit")]
		public System.Nullable<bool> errore
		{
			get
			{
				return this._errore;
			}
			set
			{
				if ((this._errore != value))
				{
					this.OnerroreChanging(value);
					this.SendPropertyChanging();
					this._errore = value;
					this.SendPropertyChanged("errore");
					this.OnerroreChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no practical length bound at the column, unlike the 255-character
		/// string columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descrizioneErrore", DbType="NVarChar(MAX)")]
		public string descrizioneErrore
		{
			get
			{
				return this._descrizioneErrore;
			}
			set
			{
				if ((this._descrizioneErrore != value))
				{
					this.OndescrizioneErroreChanging(value);
					this.SendPropertyChanging();
					this._descrizioneErrore = value;
					this.SendPropertyChanged("descrizioneErrore");
					this.OndescrizioneErroreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alreadyResynchronized", DbType="Bit")]
		public System.Nullable<bool> alreadyResynchronized
		{
			get
			{
				return this._alreadyResynchronized;
			}
			set
			{
				if ((this._alreadyResynchronized != value))
				{
					this.OnalreadyResynchronizedChanging(value);
					this.SendPropertyChanging();
					this._alreadyResynchronized = value;
					this.SendPropertyChanged("alreadyResynchronized");
					this.OnalreadyResynchronizedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_entityDeleted", DbType="Bit")]
		public System.Nullable<bool> entityDeleted
		{
			get
			{
				return this._entityDeleted;
			}
			set
			{
				if ((this._entityDeleted != value))
				{
					this.OnentityDeletedChanging(value);
					this.SendPropertyChanging();
					this._entityDeleted = value;
					this.SendPropertyChanged("entityDeleted");
					this.OnentityDeletedChanged();
				}
			}
		}
		
		/// <summary>
		/// Another unbounded text column; it is not cleared or set when entityDeleted changes,
		/// because each property is updated independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deletedEntityInfo", DbType="NVarChar(MAX)")]
		public string deletedEntityInfo
		{
			get
			{
				return this._deletedEntityInfo;
			}
			set
			{
				if ((this._deletedEntityInfo != value))
				{
					this.OndeletedEntityInfoChanging(value);
					this.SendPropertyChanging();
					this._deletedEntityInfo = value;
					this.SendPropertyChanged("deletedEntityInfo");
					this.OndeletedEntityInfoChanged();
				}
			}
		}
		
		/// <summary>
		/// The last mapped column, following the same guard and event order as every other
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percorso", DbType="NVarChar(MAX)")]
		public string percorso
		{
			get
			{
				return this._percorso;
			}
			set
			{
				if ((this._percorso != value))
				{
					this.OnpercorsoChanging(value);
					this.SendPropertyChanging();
					this._percorso = value;
					this.SendPropertyChanged("percorso");
					this.OnpercorsoChanged();
				}
			}
		}
		
		/// <summary>
		/// Subscribed to by a tracking DataContext among others; it is raised with
		/// emptyChangingEventArgs, so the property name is always empty.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field has been updated, so handlers reading the property see the new
		/// value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept or suppress change notices; skipping the base call
		/// would stop a DataContext from seeing modifications.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, such as an object that is not attached to a context, the call
			// does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the name from each setter and sends a new event-args object per change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Invoked synchronously, so a handler that throws propagates out of the setter
				// after the field has already changed and before the Changed hook runs.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
