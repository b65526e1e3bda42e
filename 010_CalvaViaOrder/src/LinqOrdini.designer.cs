#pragma warning disable 1591

namespace CalvaViaOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;











	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabOrdini_Periodicita")]
	public partial class tabOrdini_Periodicita : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<int> _IdTestataOrdine;
		
		private System.Nullable<bool> _isPrefestivo;
		
		private System.Nullable<bool> _isFestivo;
		
		private System.Nullable<bool> _isLunedi;
		
		private System.Nullable<bool> _isMartedi;
		
		private System.Nullable<bool> _isMercoledi;
		
		private System.Nullable<bool> _isGiovedi;
		
		private System.Nullable<bool> _isVenerdi;
		
		private System.Nullable<bool> _isSabato;
		
		private System.Nullable<System.DateTime> _SospensioneDA;
		
		private System.Nullable<System.DateTime> _SospensioneA;
		
		private System.Nullable<System.DateTime> _DataCreaz;
		
		private System.Nullable<System.DateTime> _DataAgg;
		
		private string _UtenteUltimoAccesso;
		
		private System.Nullable<int> _idPersonaleConsegna;
		
		private System.Nullable<int> _idGiroPertinenza;
		
		private System.Nullable<int> _idOrdineConsegna;
		
		private System.Nullable<int> _idTipoDocumentoStampa;
		
		private System.Nullable<int> _idFasciaInfornata;
		
		private System.Nullable<bool> _isDomenica;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnIdTestataOrdineChanging(System.Nullable<int> value);
    partial void OnIdTestataOrdineChanged();
    partial void OnisPrefestivoChanging(System.Nullable<bool> value);
    partial void OnisPrefestivoChanged();
    partial void OnisFestivoChanging(System.Nullable<bool> value);
    partial void OnisFestivoChanged();
    partial void OnisLunediChanging(System.Nullable<bool> value);
    partial void OnisLunediChanged();
    partial void OnisMartediChanging(System.Nullable<bool> value);
    partial void OnisMartediChanged();
    partial void OnisMercolediChanging(System.Nullable<bool> value);
    partial void OnisMercolediChanged();
    partial void OnisGiovediChanging(System.Nullable<bool> value);
    partial void OnisGiovediChanged();
    partial void OnisVenerdiChanging(System.Nullable<bool> value);
    partial void OnisVenerdiChanged();
    partial void OnisSabatoChanging(System.Nullable<bool> value);
    partial void OnisSabatoChanged();
    partial void OnSospensioneDAChanging(System.Nullable<System.DateTime> value);
    partial void OnSospensioneDAChanged();
    partial void OnSospensioneAChanging(System.Nullable<System.DateTime> value);
    partial void OnSospensioneAChanged();
    partial void OnDataCreazChanging(System.Nullable<System.DateTime> value);
    partial void OnDataCreazChanged();
    partial void OnDataAggChanging(System.Nullable<System.DateTime> value);
    partial void OnDataAggChanged();
    partial void OnUtenteUltimoAccessoChanging(string value);
    partial void OnUtenteUltimoAccessoChanged();
    partial void OnidPersonaleConsegnaChanging(System.Nullable<int> value);
    partial void OnidPersonaleConsegnaChanged();
    partial void OnidGiroPertinenzaChanging(System.Nullable<int> value);
    partial void OnidGiroPertinenzaChanged();
    partial void OnidOrdineConsegnaChanging(System.Nullable<int> value);
    partial void OnidOrdineConsegnaChanged();
    partial void OnidTipoDocumentoStampaChanging(System.Nullable<int> value);
    partial void OnidTipoDocumentoStampaChanged();
    partial void OnidFasciaInfornataChanging(System.Nullable<int> value);
    partial void OnidFasciaInfornataChanged();
    partial void OnisDomenicaChanging(System.Nullable<bool> value);
    partial void OnisDomenicaChanged();
    #endregion
		
		public tabOrdini_Periodicita()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTestataOrdine", DbType="Int")]
		public System.Nullable<int> IdTestataOrdine
		{
			get
			{
				return this._IdTestataOrdine;
			}
			set
			{
				if ((this._IdTestataOrdine != value))
				{
					this.OnIdTestataOrdineChanging(value);
					this.SendPropertyChanging();
					this._IdTestataOrdine = value;
					this.SendPropertyChanged("IdTestataOrdine");
					this.OnIdTestataOrdineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isPrefestivo", DbType="Bit")]
		public System.Nullable<bool> isPrefestivo
		{
			get
			{
				return this._isPrefestivo;
			}
			set
			{
				if ((this._isPrefestivo != value))
				{
					this.OnisPrefestivoChanging(value);
					this.SendPropertyChanging();
					this._isPrefestivo = value;
					this.SendPropertyChanged("isPrefestivo");
					this.OnisPrefestivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isFestivo", DbType="Bit")]
		public System.Nullable<bool> isFestivo
		{
			get
			{
				return this._isFestivo;
			}
			set
			{
				if ((this._isFestivo != value))
				{
					this.OnisFestivoChanging(value);
					this.SendPropertyChanging();
					this._isFestivo = value;
					this.SendPropertyChanged("isFestivo");
					this.OnisFestivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isLunedi", DbType="Bit")]
		public System.Nullable<bool> isLunedi
		{
			get
			{
				return this._isLunedi;
			}
			set
			{
				if ((this._isLunedi != value))
				{
					this.OnisLunediChanging(value);
					this.SendPropertyChanging();
					this._isLunedi = value;
					this.SendPropertyChanged("isLunedi");
					this.OnisLunediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isMartedi", DbType="Bit")]
		public System.Nullable<bool> isMartedi
		{
			get
			{
				return this._isMartedi;
			}
			set
			{
				if ((this._isMartedi != value))
				{
					this.OnisMartediChanging(value);
					this.SendPropertyChanging();
					this._isMartedi = value;
					this.SendPropertyChanged("isMartedi");
					this.OnisMartediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isMercoledi", DbType="Bit")]
		public System.Nullable<bool> isMercoledi
		{
			get
			{
				return this._isMercoledi;
			}
			set
			{
				if ((this._isMercoledi != value))
				{
					this.OnisMercolediChanging(value);
					this.SendPropertyChanging();
					this._isMercoledi = value;
					this.SendPropertyChanged("isMercoledi");
					this.OnisMercolediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isGiovedi", DbType="Bit")]
		public System.Nullable<bool> isGiovedi
		{
			get
			{
				return this._isGiovedi;
			}
			set
			{
				if ((this._isGiovedi != value))
				{
					this.OnisGiovediChanging(value);
					this.SendPropertyChanging();
					this._isGiovedi = value;
					this.SendPropertyChanged("isGiovedi");
					this.OnisGiovediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isVenerdi", DbType="Bit")]
		public System.Nullable<bool> isVenerdi
		{
			get
			{
				return this._isVenerdi;
			}
			set
			{
				if ((this._isVenerdi != value))
				{
					this.OnisVenerdiChanging(value);
					this.SendPropertyChanging();
					this._isVenerdi = value;
					this.SendPropertyChanged("isVenerdi");
					this.OnisVenerdiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isSabato", DbType="Bit")]
		public System.Nullable<bool> isSabato
		{
			get
			{
				return this._isSabato;
			}
			set
			{
				if ((this._isSabato != value))
				{
					this.OnisSabatoChanging(value);
					this.SendPropertyChanging();
					this._isSabato = value;
					this.SendPropertyChanged("isSabato");
					this.OnisSabatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SospensioneDA", DbType="DateTime")]
		public System.Nullable<System.DateTime> SospensioneDA
		{
			get
			{
				return this._SospensioneDA;
			}
			set
			{
				if ((this._SospensioneDA != value))
				{
					this.OnSospensioneDAChanging(value);
					this.SendPropertyChanging();
					this._SospensioneDA = value;
					this.SendPropertyChanged("SospensioneDA");
					this.OnSospensioneDAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SospensioneA", DbType="DateTime")]
		public System.Nullable<System.DateTime> SospensioneA
		{
			get
			{
				return this._SospensioneA;
			}
			set
			{
				if ((this._SospensioneA != value))
				{
					this.OnSospensioneAChanging(value);
					this.SendPropertyChanging();
					this._SospensioneA = value;
					this.SendPropertyChanged("SospensioneA");
					this.OnSospensioneAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCreaz", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataCreaz
		{
			get
			{
				return this._DataCreaz;
			}
			set
			{
				if ((this._DataCreaz != value))
				{
					this.OnDataCreazChanging(value);
					this.SendPropertyChanging();
					this._DataCreaz = value;
					this.SendPropertyChanged("DataCreaz");
					this.OnDataCreazChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPersonaleConsegna", DbType="Int")]
		public System.Nullable<int> idPersonaleConsegna
		{
			get
			{
				return this._idPersonaleConsegna;
			}
			set
			{
				if ((this._idPersonaleConsegna != value))
				{
					this.OnidPersonaleConsegnaChanging(value);
					this.SendPropertyChanging();
					this._idPersonaleConsegna = value;
					this.SendPropertyChanged("idPersonaleConsegna");
					this.OnidPersonaleConsegnaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGiroPertinenza", DbType="Int")]
		public System.Nullable<int> idGiroPertinenza
		{
			get
			{
				return this._idGiroPertinenza;
			}
			set
			{
				if ((this._idGiroPertinenza != value))
				{
					this.OnidGiroPertinenzaChanging(value);
					this.SendPropertyChanging();
					this._idGiroPertinenza = value;
					this.SendPropertyChanged("idGiroPertinenza");
					this.OnidGiroPertinenzaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOrdineConsegna", DbType="Int")]
		public System.Nullable<int> idOrdineConsegna
		{
			get
			{
				return this._idOrdineConsegna;
			}
			set
			{
				if ((this._idOrdineConsegna != value))
				{
					this.OnidOrdineConsegnaChanging(value);
					this.SendPropertyChanging();
					this._idOrdineConsegna = value;
					this.SendPropertyChanged("idOrdineConsegna");
					this.OnidOrdineConsegnaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoDocumentoStampa", DbType="Int")]
		public System.Nullable<int> idTipoDocumentoStampa
		{
			get
			{
				return this._idTipoDocumentoStampa;
			}
			set
			{
				if ((this._idTipoDocumentoStampa != value))
				{
					this.OnidTipoDocumentoStampaChanging(value);
					this.SendPropertyChanging();
					this._idTipoDocumentoStampa = value;
					this.SendPropertyChanged("idTipoDocumentoStampa");
					this.OnidTipoDocumentoStampaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFasciaInfornata", DbType="Int")]
		public System.Nullable<int> idFasciaInfornata
		{
			get
			{
				return this._idFasciaInfornata;
			}
			set
			{
				if ((this._idFasciaInfornata != value))
				{
					this.OnidFasciaInfornataChanging(value);
					this.SendPropertyChanging();
					this._idFasciaInfornata = value;
					this.SendPropertyChanged("idFasciaInfornata");
					this.OnidFasciaInfornataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDomenica", DbType="Bit")]
		public System.Nullable<bool> isDomenica
		{
			get
			{
				return this._isDomenica;
			}
			set
			{
				if ((this._isDomenica != value))
				{
					this.OnisDomenicaChanging(value);
					this.SendPropertyChanging();
					this._isDomenica = value;
					this.SendPropertyChanged("isDomenica");
					this.OnisDomenicaChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabDettaglioOrdini_Periodicita")]
	public partial class tabDettaglioOrdini_Periodicita : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<int> _IdTestataOrdine;
		
		private System.Nullable<int> _idDettaglioOrdine;
		
		private System.Nullable<bool> _isPrefestivo;
		
		private System.Nullable<bool> _isFestivo;
		
		private System.Nullable<bool> _isLunedi;
		
		private System.Nullable<bool> _isMartedi;
		
		private System.Nullable<bool> _isMercoledi;
		
		private System.Nullable<bool> _isGiovedi;
		
		private System.Nullable<bool> _isVenerdi;
		
		private System.Nullable<bool> _isSabato;
		
		private System.Nullable<bool> _isDomenica;
		
		private System.Nullable<int> _idFasciaInfornata;
		
		private System.Nullable<System.DateTime> _DataAgg;
		
		private string _UtenteUltimoAccesso;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnIdTestataOrdineChanging(System.Nullable<int> value);
    partial void OnIdTestataOrdineChanged();
    partial void OnidDettaglioOrdineChanging(System.Nullable<int> value);
    partial void OnidDettaglioOrdineChanged();
    partial void OnisPrefestivoChanging(System.Nullable<bool> value);
    partial void OnisPrefestivoChanged();
    partial void OnisFestivoChanging(System.Nullable<bool> value);
    partial void OnisFestivoChanged();
    partial void OnisLunediChanging(System.Nullable<bool> value);
    partial void OnisLunediChanged();
    partial void OnisMartediChanging(System.Nullable<bool> value);
    partial void OnisMartediChanged();
    partial void OnisMercolediChanging(System.Nullable<bool> value);
    partial void OnisMercolediChanged();
    partial void OnisGiovediChanging(System.Nullable<bool> value);
    partial void OnisGiovediChanged();
    partial void OnisVenerdiChanging(System.Nullable<bool> value);
    partial void OnisVenerdiChanged();
    partial void OnisSabatoChanging(System.Nullable<bool> value);
    partial void OnisSabatoChanged();
    partial void OnisDomenicaChanging(System.Nullable<bool> value);
    partial void OnisDomenicaChanged();
    partial void OnidFasciaInfornataChanging(System.Nullable<int> value);
    partial void OnidFasciaInfornataChanged();
    partial void OnDataAggChanging(System.Nullable<System.DateTime> value);
    partial void OnDataAggChanged();
    partial void OnUtenteUltimoAccessoChanging(string value);
    partial void OnUtenteUltimoAccessoChanged();
    #endregion
		
		public tabDettaglioOrdini_Periodicita()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTestataOrdine", DbType="Int")]
		public System.Nullable<int> IdTestataOrdine
		{
			get
			{
				return this._IdTestataOrdine;
			}
			set
			{
				if ((this._IdTestataOrdine != value))
				{
					this.OnIdTestataOrdineChanging(value);
					this.SendPropertyChanging();
					this._IdTestataOrdine = value;
					this.SendPropertyChanged("IdTestataOrdine");
					this.OnIdTestataOrdineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDettaglioOrdine", DbType="Int")]
		public System.Nullable<int> idDettaglioOrdine
		{
			get
			{
				return this._idDettaglioOrdine;
			}
			set
			{
				if ((this._idDettaglioOrdine != value))
				{
					this.OnidDettaglioOrdineChanging(value);
					this.SendPropertyChanging();
					this._idDettaglioOrdine = value;
					this.SendPropertyChanged("idDettaglioOrdine");
					this.OnidDettaglioOrdineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isPrefestivo", DbType="Bit")]
		public System.Nullable<bool> isPrefestivo
		{
			get
			{
				return this._isPrefestivo;
			}
			set
			{
				if ((this._isPrefestivo != value))
				{
					this.OnisPrefestivoChanging(value);
					this.SendPropertyChanging();
					this._isPrefestivo = value;
					this.SendPropertyChanged("isPrefestivo");
					this.OnisPrefestivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isFestivo", DbType="Bit")]
		public System.Nullable<bool> isFestivo
		{
			get
			{
				return this._isFestivo;
			}
			set
			{
				if ((this._isFestivo != value))
				{
					this.OnisFestivoChanging(value);
					this.SendPropertyChanging();
					this._isFestivo = value;
					this.SendPropertyChanged("isFestivo");
					this.OnisFestivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isLunedi", DbType="Bit")]
		public System.Nullable<bool> isLunedi
		{
			get
			{
				return this._isLunedi;
			}
			set
			{
				if ((this._isLunedi != value))
				{
					this.OnisLunediChanging(value);
					this.SendPropertyChanging();
					this._isLunedi = value;
					this.SendPropertyChanged("isLunedi");
					this.OnisLunediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isMartedi", DbType="Bit")]
		public System.Nullable<bool> isMartedi
		{
			get
			{
				return this._isMartedi;
			}
			set
			{
				if ((this._isMartedi != value))
				{
					this.OnisMartediChanging(value);
					this.SendPropertyChanging();
					this._isMartedi = value;
					this.SendPropertyChanged("isMartedi");
					this.OnisMartediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isMercoledi", DbType="Bit")]
		public System.Nullable<bool> isMercoledi
		{
			get
			{
				return this._isMercoledi;
			}
			set
			{
				if ((this._isMercoledi != value))
				{
					this.OnisMercolediChanging(value);
					this.SendPropertyChanging();
					this._isMercoledi = value;
					this.SendPropertyChanged("isMercoledi");
					this.OnisMercolediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isGiovedi", DbType="Bit")]
		public System.Nullable<bool> isGiovedi
		{
			get
			{
				return this._isGiovedi;
			}
			set
			{
				if ((this._isGiovedi != value))
				{
					this.OnisGiovediChanging(value);
					this.SendPropertyChanging();
					this._isGiovedi = value;
					this.SendPropertyChanged("isGiovedi");
					this.OnisGiovediChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isVenerdi", DbType="Bit")]
		public System.Nullable<bool> isVenerdi
		{
			get
			{
				return this._isVenerdi;
			}
			set
			{
				if ((this._isVenerdi != value))
				{
					this.OnisVenerdiChanging(value);
					this.SendPropertyChanging();
					this._isVenerdi = value;
					this.SendPropertyChanged("isVenerdi");
					this.OnisVenerdiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isSabato", DbType="Bit")]
		public System.Nullable<bool> isSabato
		{
			get
			{
				return this._isSabato;
			}
			set
			{
				if ((this._isSabato != value))
				{
					this.OnisSabatoChanging(value);
					this.SendPropertyChanging();
					this._isSabato = value;
					this.SendPropertyChanged("isSabato");
					this.OnisSabatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDomenica", DbType="Bit")]
		public System.Nullable<bool> isDomenica
		{
			get
			{
				return this._isDomenica;
			}
			set
			{
				if ((this._isDomenica != value))
				{
					this.OnisDomenicaChanging(value);
					this.SendPropertyChanging();
					this._isDomenica = value;
					this.SendPropertyChanged("isDomenica");
					this.OnisDomenicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFasciaInfornata", DbType="Int")]
		public System.Nullable<int> idFasciaInfornata
		{
			get
			{
				return this._idFasciaInfornata;
			}
			set
			{
				if ((this._idFasciaInfornata != value))
				{
					this.OnidFasciaInfornataChanging(value);
					this.SendPropertyChanging();
					this._idFasciaInfornata = value;
					this.SendPropertyChanged("idFasciaInfornata");
					this.OnidFasciaInfornataChanged();
				}
			}
		}
		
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
