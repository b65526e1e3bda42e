#pragma warning disable 1591

using System;

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabTestateMagazzino")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class tabTestateMagazzino : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabTestateMagazzino object.
        /// </summary>
        /// <param name="idTestata">Initial value of the IdTestata property.</param>
        /// <param name="dDT">Initial value of the DDT property.</param>
        /// <param name="stampato">Initial value of the Stampato property.</param>
        /// <param name="fatturato">Initial value of the Fatturato property.</param>
        public static tabTestateMagazzino CreatetabTestateMagazzino(int idTestata, bool dDT, bool stampato, bool fatturato)
        {
            tabTestateMagazzino tabTestateMagazzino = new tabTestateMagazzino();
            tabTestateMagazzino.IdTestata = idTestata;
            tabTestateMagazzino.DDT = dDT;
            tabTestateMagazzino.Stampato = stampato;
            tabTestateMagazzino.Fatturato = fatturato;
            return tabTestateMagazzino;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTestata
        {
            get
            {
                return _IdTestata;
            }
            set
            {
                if (_IdTestata != value)
                {
                    this.ReportPropertyChanging("IdTestata");
                    _IdTestata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdTestata");
                }
            }
        }
        private int _IdTestata;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTestataMovimentoPrimario
        {
            get
            {
                return _IdTestataMovimentoPrimario;
            }
            set
            {
                this.ReportPropertyChanging("IdTestataMovimentoPrimario");
                _IdTestataMovimentoPrimario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTestataMovimentoPrimario");
            }
        }
        private Nullable<int> _IdTestataMovimentoPrimario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTestataMovimentoSecondario
        {
            get
            {
                return _IdTestataMovimentoSecondario;
            }
            set
            {
                this.ReportPropertyChanging("IdTestataMovimentoSecondario");
                _IdTestataMovimentoSecondario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTestataMovimentoSecondario");
            }
        }
        private Nullable<int> _IdTestataMovimentoSecondario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdFatturaRiferimento
        {
            get
            {
                return _IdFatturaRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("IdFatturaRiferimento");
                _IdFatturaRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdFatturaRiferimento");
            }
        }
        private Nullable<int> _IdFatturaRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                this.ReportPropertyChanging("IdCliente");
                _IdCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdCliente");
            }
        }
        private Nullable<int> _IdCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdDestinazione
        {
            get
            {
                return _IdDestinazione;
            }
            set
            {
                this.ReportPropertyChanging("IdDestinazione");
                _IdDestinazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdDestinazione");
            }
        }
        private Nullable<int> _IdDestinazione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdOperatore
        {
            get
            {
                return _IdOperatore;
            }
            set
            {
                this.ReportPropertyChanging("IdOperatore");
                _IdOperatore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdOperatore");
            }
        }
        private Nullable<int> _IdOperatore;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCassa
        {
            get
            {
                return _IdCassa;
            }
            set
            {
                this.ReportPropertyChanging("IdCassa");
                _IdCassa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdCassa");
            }
        }
        private Nullable<int> _IdCassa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdBanca
        {
            get
            {
                return _IdBanca;
            }
            set
            {
                this.ReportPropertyChanging("IdBanca");
                _IdBanca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdBanca");
            }
        }
        private Nullable<int> _IdBanca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdPagamento
        {
            get
            {
                return _IdPagamento;
            }
            set
            {
                this.ReportPropertyChanging("IdPagamento");
                _IdPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdPagamento");
            }
        }
        private Nullable<int> _IdPagamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdMagazzinoPartenza
        {
            get
            {
                return _IdMagazzinoPartenza;
            }
            set
            {
                this.ReportPropertyChanging("IdMagazzinoPartenza");
                _IdMagazzinoPartenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdMagazzinoPartenza");
            }
        }
        private Nullable<int> _IdMagazzinoPartenza;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdMagazzinoDestinazione
        {
            get
            {
                return _IdMagazzinoDestinazione;
            }
            set
            {
                this.ReportPropertyChanging("IdMagazzinoDestinazione");
                _IdMagazzinoDestinazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdMagazzinoDestinazione");
            }
        }
        private Nullable<int> _IdMagazzinoDestinazione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCausale
        {
            get
            {
                return _IdCausale;
            }
            set
            {
                this.ReportPropertyChanging("IdCausale");
                _IdCausale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdCausale");
            }
        }
        private Nullable<int> _IdCausale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdFattura
        {
            get
            {
                return _IdFattura;
            }
            set
            {
                this.ReportPropertyChanging("IdFattura");
                _IdFattura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdFattura");
            }
        }
        private Nullable<int> _IdFattura;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> NumeroDocumento
        {
            get
            {
                return _NumeroDocumento;
            }
            set
            {
                this.ReportPropertyChanging("NumeroDocumento");
                _NumeroDocumento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumeroDocumento");
            }
        }
        private Nullable<int> _NumeroDocumento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataDocumento
        {
            get
            {
                return _DataDocumento;
            }
            set
            {
                this.ReportPropertyChanging("DataDocumento");
                _DataDocumento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataDocumento");
            }
        }
        private Nullable<global::System.DateTime> _DataDocumento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumentoRiferimento
        {
            get
            {
                return _NumeroDocumentoRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("NumeroDocumentoRiferimento");
                _NumeroDocumentoRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NumeroDocumentoRiferimento");
            }
        }
        private string _NumeroDocumentoRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataDocumentoRiferimento
        {
            get
            {
                return _DataDocumentoRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("DataDocumentoRiferimento");
                _DataDocumentoRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataDocumentoRiferimento");
            }
        }
        private Nullable<global::System.DateTime> _DataDocumentoRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                this.ReportPropertyChanging("Memo");
                _Memo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Memo");
            }
        }
        private string _Memo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DDT
        {
            get
            {
                return _DDT;
            }
            set
            {
                this.ReportPropertyChanging("DDT");
                _DDT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DDT");
            }
        }
        private bool _DDT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Stampato
        {
            get
            {
                return _Stampato;
            }
            set
            {
                this.ReportPropertyChanging("Stampato");
                _Stampato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Stampato");
            }
        }
        private bool _Stampato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Fatturato
        {
            get
            {
                return _Fatturato;
            }
            set
            {
                this.ReportPropertyChanging("Fatturato");
                _Fatturato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Fatturato");
            }
        }
        private bool _Fatturato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                _DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                this.ReportPropertyChanging("OraCreaz");
                _OraCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                this.ReportPropertyChanging("OraAgg");
                _OraAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Locked");
                _Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }
        private string _Locked;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Referente");
                _Referente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Referente");
            }
        }
        private string _Referente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> TotImponibile
        {
            get
            {
                return _TotImponibile;
            }
            set
            {
                this.ReportPropertyChanging("TotImponibile");
                _TotImponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotImponibile");
            }
        }
        private Nullable<double> _TotImponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> TotIva
        {
            get
            {
                return _TotIva;
            }
            set
            {
                this.ReportPropertyChanging("TotIva");
                _TotIva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotIva");
            }
        }
        private Nullable<double> _TotIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> TotIvato
        {
            get
            {
                return _TotIvato;
            }
            set
            {
                this.ReportPropertyChanging("TotIvato");
                _TotIvato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotIvato");
            }
        }
        private Nullable<double> _TotIvato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Oggetto
        {
            get
            {
                return _Oggetto;
            }
            set
            {
                this.ReportPropertyChanging("Oggetto");
                _Oggetto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Oggetto");
            }
        }
        private string _Oggetto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Note");
                _Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Note");
            }
        }
        private string _Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idListino
        {
            get
            {
                return _idListino;
            }
            set
            {
                this.ReportPropertyChanging("idListino");
                _idListino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListino");
            }
        }
        private Nullable<int> _idListino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdScontoListini
        {
            get
            {
                return _IdScontoListini;
            }
            set
            {
                this.ReportPropertyChanging("IdScontoListini");
                _IdScontoListini = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdScontoListini");
            }
        }
        private Nullable<int> _IdScontoListini;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> sconto1
        {
            get
            {
                return _sconto1;
            }
            set
            {
                this.ReportPropertyChanging("sconto1");
                _sconto1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sconto1");
            }
        }
        private Nullable<double> _sconto1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> sconto2
        {
            get
            {
                return _sconto2;
            }
            set
            {
                this.ReportPropertyChanging("sconto2");
                _sconto2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sconto2");
            }
        }
        private Nullable<double> _sconto2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> sconto3
        {
            get
            {
                return _sconto3;
            }
            set
            {
                this.ReportPropertyChanging("sconto3");
                _sconto3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sconto3");
            }
        }
        private Nullable<double> _sconto3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> sconto4
        {
            get
            {
                return _sconto4;
            }
            set
            {
                this.ReportPropertyChanging("sconto4");
                _sconto4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sconto4");
            }
        }
        private Nullable<double> _sconto4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> ForzaListinoTestata
        {
            get
            {
                return _ForzaListinoTestata;
            }
            set
            {
                this.ReportPropertyChanging("ForzaListinoTestata");
                _ForzaListinoTestata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ForzaListinoTestata");
            }
        }
        private Nullable<bool> _ForzaListinoTestata;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdTestataRiferimento
        {
            get
            {
                return _IdTestataRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("IdTestataRiferimento");
                _IdTestataRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdTestataRiferimento");
            }
        }
        private Nullable<int> _IdTestataRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Bollettario");
                _Bollettario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Bollettario");
            }
        }
        private string _Bollettario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> DocumentoBloccato
        {
            get
            {
                return _DocumentoBloccato;
            }
            set
            {
                this.ReportPropertyChanging("DocumentoBloccato");
                _DocumentoBloccato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DocumentoBloccato");
            }
        }
        private Nullable<bool> _DocumentoBloccato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idAgente
        {
            get
            {
                return _idAgente;
            }
            set
            {
                this.ReportPropertyChanging("idAgente");
                _idAgente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idAgente");
            }
        }
        private Nullable<int> _idAgente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroFatturaRiferimento
        {
            get
            {
                return _NumeroFatturaRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("NumeroFatturaRiferimento");
                _NumeroFatturaRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NumeroFatturaRiferimento");
            }
        }
        private string _NumeroFatturaRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataFatturaRiferimento
        {
            get
            {
                return _DataFatturaRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("DataFatturaRiferimento");
                _DataFatturaRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataFatturaRiferimento");
            }
        }
        private Nullable<global::System.DateTime> _DataFatturaRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idOrdineConsegna
        {
            get
            {
                return _idOrdineConsegna;
            }
            set
            {
                this.ReportPropertyChanging("idOrdineConsegna");
                _idOrdineConsegna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idOrdineConsegna");
            }
        }
        private Nullable<int> _idOrdineConsegna;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BollettarioRientroVuoti
        {
            get
            {
                return _BollettarioRientroVuoti;
            }
            set
            {
                this.ReportPropertyChanging("BollettarioRientroVuoti");
                _BollettarioRientroVuoti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BollettarioRientroVuoti");
            }
        }
        private string _BollettarioRientroVuoti;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> NumeroDocumentoRientroVuoti
        {
            get
            {
                return _NumeroDocumentoRientroVuoti;
            }
            set
            {
                this.ReportPropertyChanging("NumeroDocumentoRientroVuoti");
                _NumeroDocumentoRientroVuoti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumeroDocumentoRientroVuoti");
            }
        }
        private Nullable<int> _NumeroDocumentoRientroVuoti;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataDocumentoRientroVuoti
        {
            get
            {
                return _DataDocumentoRientroVuoti;
            }
            set
            {
                this.ReportPropertyChanging("DataDocumentoRientroVuoti");
                _DataDocumentoRientroVuoti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataDocumentoRientroVuoti");
            }
        }
        private Nullable<global::System.DateTime> _DataDocumentoRientroVuoti;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCausaleRientroVuoti
        {
            get
            {
                return _IdCausaleRientroVuoti;
            }
            set
            {
                this.ReportPropertyChanging("IdCausaleRientroVuoti");
                _IdCausaleRientroVuoti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdCausaleRientroVuoti");
            }
        }
        private Nullable<int> _IdCausaleRientroVuoti;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> AggiornaPrezziAcquisto
        {
            get
            {
                return _AggiornaPrezziAcquisto;
            }
            set
            {
                this.ReportPropertyChanging("AggiornaPrezziAcquisto");
                _AggiornaPrezziAcquisto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AggiornaPrezziAcquisto");
            }
        }
        private Nullable<bool> _AggiornaPrezziAcquisto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz_Stampa
        {
            get
            {
                return _DataCreaz_Stampa;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz_Stampa");
                _DataCreaz_Stampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz_Stampa");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz_Stampa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg_Stampa
        {
            get
            {
                return _DataAgg_Stampa;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg_Stampa");
                _DataAgg_Stampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg_Stampa");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg_Stampa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz_Mail
        {
            get
            {
                return _DataCreaz_Mail;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz_Mail");
                _DataCreaz_Mail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz_Mail");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz_Mail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg_Mail
        {
            get
            {
                return _DataAgg_Mail;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg_Mail");
                _DataAgg_Mail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg_Mail");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg_Mail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDocRiferimento
        {
            get
            {
                return _NumDocRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("NumDocRiferimento");
                _NumDocRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NumDocRiferimento");
            }
        }
        private string _NumDocRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataDocRiferimento
        {
            get
            {
                return _DataDocRiferimento;
            }
            set
            {
                this.ReportPropertyChanging("DataDocRiferimento");
                _DataDocRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DataDocRiferimento");
            }
        }
        private string _DataDocRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dest_RagioneSociale
        {
            get
            {
                return _Dest_RagioneSociale;
            }
            set
            {
                this.ReportPropertyChanging("Dest_RagioneSociale");
                _Dest_RagioneSociale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dest_RagioneSociale");
            }
        }
        private string _Dest_RagioneSociale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dest_Indirizzo
        {
            get
            {
                return _Dest_Indirizzo;
            }
            set
            {
                this.ReportPropertyChanging("Dest_Indirizzo");
                _Dest_Indirizzo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dest_Indirizzo");
            }
        }
        private string _Dest_Indirizzo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dest_CAP
        {
            get
            {
                return _Dest_CAP;
            }
            set
            {
                this.ReportPropertyChanging("Dest_CAP");
                _Dest_CAP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dest_CAP");
            }
        }
        private string _Dest_CAP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dest_Citta
        {
            get
            {
                return _Dest_Citta;
            }
            set
            {
                this.ReportPropertyChanging("Dest_Citta");
                _Dest_Citta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dest_Citta");
            }
        }
        private string _Dest_Citta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dest_Provincia
        {
            get
            {
                return _Dest_Provincia;
            }
            set
            {
                this.ReportPropertyChanging("Dest_Provincia");
                _Dest_Provincia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dest_Provincia");
            }
        }
        private string _Dest_Provincia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dest_Stato
        {
            get
            {
                return _Dest_Stato;
            }
            set
            {
                this.ReportPropertyChanging("Dest_Stato");
                _Dest_Stato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dest_Stato");
            }
        }
        private string _Dest_Stato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Dest_IsFatturazione
        {
            get
            {
                return _Dest_IsFatturazione;
            }
            set
            {
                this.ReportPropertyChanging("Dest_IsFatturazione");
                _Dest_IsFatturazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Dest_IsFatturazione");
            }
        }
        private Nullable<bool> _Dest_IsFatturazione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> SpeseExtra
        {
            get
            {
                return _SpeseExtra;
            }
            set
            {
                this.ReportPropertyChanging("SpeseExtra");
                _SpeseExtra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SpeseExtra");
            }
        }
        private Nullable<double> _SpeseExtra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> PercSpeseExtra
        {
            get
            {
                return _PercSpeseExtra;
            }
            set
            {
                this.ReportPropertyChanging("PercSpeseExtra");
                _PercSpeseExtra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PercSpeseExtra");
            }
        }
        private Nullable<double> _PercSpeseExtra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> isAccorpaSconti
        {
            get
            {
                return _isAccorpaSconti;
            }
            set
            {
                this.ReportPropertyChanging("isAccorpaSconti");
                _isAccorpaSconti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isAccorpaSconti");
            }
        }
        private Nullable<bool> _isAccorpaSconti;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string valuta
        {
            get
            {
                return _valuta;
            }
            set
            {
                this.ReportPropertyChanging("valuta");
                _valuta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("valuta");
            }
        }
        private string _valuta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> cambio
        {
            get
            {
                return _cambio;
            }
            set
            {
                this.ReportPropertyChanging("cambio");
                _cambio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cambio");
            }
        }
        private Nullable<double> _cambio;

        #endregion

    
    }

    #endregion

    
}
