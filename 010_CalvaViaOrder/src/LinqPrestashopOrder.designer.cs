#pragma warning disable 1591

namespace CalvaViaOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;


	public class getCorriereResult
	{
		
		private int _IdVettore;
		
		private string _Vettore;
		
		public getCorriereResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdVettore", DbType="Int NOT NULL")]
		public int IdVettore
		{
			get
			{
				return this._IdVettore;
			}
			set
			{
				if ((this._IdVettore != value))
				{
					this._IdVettore = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vettore", DbType="NVarChar(100)")]
		public string Vettore
		{
			get
			{
				return this._Vettore;
			}
			set
			{
				if ((this._Vettore != value))
				{
					this._Vettore = value;
				}
			}
		}
	}
	
	public class getTipologiaPagamentoResult
	{
		
		private int _ID;
		
		private string _Descrizione;
		
		public getTipologiaPagamentoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="NVarChar(50)")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione;
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value;
				}
			}
		}
	}
	
	public class getDettaglioSpeseTrasportoOrdineClienteResult
	{
		
		private int _IdRiga;

		public getDettaglioSpeseTrasportoOrdineClienteResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRiga", DbType="Int NOT NULL")]
		public int IdRiga
		{
			get
			{
				return this._IdRiga;
			}
			set
			{
				if ((this._IdRiga != value))
				{
					this._IdRiga = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
