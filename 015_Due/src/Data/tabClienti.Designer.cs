#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabClienti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabClienti : EntityObject
    {
        /// <summary>
        /// Create a new tabClienti object.
        /// </summary>
        /// <param name="idCLiente">Initial value of the IdCLiente property.</param>
        /// <param name="cliente">Initial value of the Cliente property.</param>
        /// <param name="fornitore">Initial value of the Fornitore property.</param>
        /// <param name="contatto">Initial value of the Contatto property.</param>
        /// <param name="flagIvaCliente">Initial value of the FlagIvaCliente property.</param>
        /// <param name="scontoCliente">Initial value of the ScontoCliente property.</param>
        /// <param name="webSyncEnabled">Initial value of the WebSyncEnabled property.</param>
        /// <param name="consensoEmail">Initial value of the ConsensoEmail property.</param>
        /// <param name="consensoSMS">Initial value of the ConsensoSMS property.</param>
        public static tabClienti CreatetabClienti(global::System.Int32 idCLiente, global::System.Boolean cliente, global::System.Boolean fornitore, global::System.Boolean contatto, global::System.Boolean flagIvaCliente, global::System.Boolean scontoCliente, global::System.Boolean webSyncEnabled, global::System.Boolean consensoEmail, global::System.Boolean consensoSMS)
        {
            tabClienti tabClienti = new tabClienti();
            tabClienti.IdCLiente = idCLiente;
            tabClienti.Cliente = cliente;
            tabClienti.Fornitore = fornitore;
            tabClienti.Contatto = contatto;
            tabClienti.FlagIvaCliente = flagIvaCliente;
            tabClienti.ScontoCliente = scontoCliente;
            tabClienti.WebSyncEnabled = webSyncEnabled;
            tabClienti.ConsensoEmail = consensoEmail;
            tabClienti.ConsensoSMS = consensoSMS;
            return tabClienti;
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdCLiente
        {
            get
            {
                return _IdCLiente;
            }
            set
            {
                if (_IdCLiente != value)
                {
                    ReportPropertyChanging("IdCLiente");
                    _IdCLiente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdCLiente");
                }
            }
        }
        private global::System.Int32 _IdCLiente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdPagamento
        {
            get
            {
                return _IdPagamento;
            }
            set
            {
                ReportPropertyChanging("IdPagamento");
                _IdPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdPagamento");
            }
        }
        private Nullable<global::System.Int32> _IdPagamento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdListino
        {
            get
            {
                return _IdListino;
            }
            set
            {
                ReportPropertyChanging("IdListino");
                _IdListino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdListino");
            }
        }
        private Nullable<global::System.Int32> _IdListino;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdConto
        {
            get
            {
                return _IdConto;
            }
            set
            {
                ReportPropertyChanging("IdConto");
                _IdConto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdConto");
            }
        }
        private Nullable<global::System.Int32> _IdConto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RagioneSociale1
        {
            get
            {
                return _RagioneSociale1;
            }
            set
            {
                ReportPropertyChanging("RagioneSociale1");
                _RagioneSociale1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSociale1");
            }
        }
        private global::System.String _RagioneSociale1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RagioneSociale2
        {
            get
            {
                return _RagioneSociale2;
            }
            set
            {
                ReportPropertyChanging("RagioneSociale2");
                _RagioneSociale2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSociale2");
            }
        }
        private global::System.String _RagioneSociale2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Indirizzo
        {
            get
            {
                return _Indirizzo;
            }
            set
            {
                ReportPropertyChanging("Indirizzo");
                _Indirizzo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Indirizzo");
            }
        }
        private global::System.String _Indirizzo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CAP
        {
            get
            {
                return _CAP;
            }
            set
            {
                ReportPropertyChanging("CAP");
                _CAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAP");
            }
        }
        private global::System.String _CAP;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Paese
        {
            get
            {
                return _Paese;
            }
            set
            {
                ReportPropertyChanging("Paese");
                _Paese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Paese");
            }
        }
        private global::System.String _Paese;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                ReportPropertyChanging("Provincia");
                _Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Provincia");
            }
        }
        private global::System.String _Provincia;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Stato
        {
            get
            {
                return _Stato;
            }
            set
            {
                ReportPropertyChanging("Stato");
                _Stato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stato");
            }
        }
        private global::System.String _Stato;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PartitaIva
        {
            get
            {
                return _PartitaIva;
            }
            set
            {
                ReportPropertyChanging("PartitaIva");
                _PartitaIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartitaIva");
            }
        }
        private global::System.String _PartitaIva;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceFiscale
        {
            get
            {
                return _CodiceFiscale;
            }
            set
            {
                ReportPropertyChanging("CodiceFiscale");
                _CodiceFiscale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceFiscale");
            }
        }
        private global::System.String _CodiceFiscale;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Riferimento
        {
            get
            {
                return _Riferimento;
            }
            set
            {
                ReportPropertyChanging("Riferimento");
                _Riferimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Riferimento");
            }
        }
        private global::System.String _Riferimento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
            }
        }
        private global::System.String _Telefono;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefono2
        {
            get
            {
                return _Telefono2;
            }
            set
            {
                ReportPropertyChanging("Telefono2");
                _Telefono2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono2");
            }
        }
        private global::System.String _Telefono2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SitoInternet
        {
            get
            {
                return _SitoInternet;
            }
            set
            {
                ReportPropertyChanging("SitoInternet");
                _SitoInternet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SitoInternet");
            }
        }
        private global::System.String _SitoInternet;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Cliente
        {
            get
            {
                return _Cliente;
            }
            set
            {
                ReportPropertyChanging("Cliente");
                _Cliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cliente");
            }
        }
        private global::System.Boolean _Cliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Fornitore
        {
            get
            {
                return _Fornitore;
            }
            set
            {
                ReportPropertyChanging("Fornitore");
                _Fornitore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fornitore");
            }
        }
        private global::System.Boolean _Fornitore;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Contatto
        {
            get
            {
                return _Contatto;
            }
            set
            {
                ReportPropertyChanging("Contatto");
                _Contatto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Contatto");
            }
        }
        private global::System.Boolean _Contatto;
    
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
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
    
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
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoteCliente
        {
            get
            {
                return _NoteCliente;
            }
            set
            {
                ReportPropertyChanging("NoteCliente");
                _NoteCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteCliente");
            }
        }
        private global::System.String _NoteCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IvaCliente
        {
            get
            {
                return _IvaCliente;
            }
            set
            {
                ReportPropertyChanging("IvaCliente");
                _IvaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IvaCliente");
            }
        }
        private Nullable<global::System.Int32> _IvaCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FlagIvaCliente
        {
            get
            {
                return _FlagIvaCliente;
            }
            set
            {
                ReportPropertyChanging("FlagIvaCliente");
                _FlagIvaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FlagIvaCliente");
            }
        }
        private global::System.Boolean _FlagIvaCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        private global::System.String _Locked;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ScontoCliente
        {
            get
            {
                return _ScontoCliente;
            }
            set
            {
                ReportPropertyChanging("ScontoCliente");
                _ScontoCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScontoCliente");
            }
        }
        private global::System.Boolean _ScontoCliente;
    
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
                ReportPropertyChanging("Sconto1");
                _Sconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto1");
            }
        }
        private Nullable<global::System.Double> _Sconto1;
    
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
                ReportPropertyChanging("Sconto2");
                _Sconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto2");
            }
        }
        private Nullable<global::System.Double> _Sconto2;
    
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
                ReportPropertyChanging("Sconto3");
                _Sconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto3");
            }
        }
        private Nullable<global::System.Double> _Sconto3;
    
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
                ReportPropertyChanging("Sconto4");
                _Sconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto4");
            }
        }
        private Nullable<global::System.Double> _Sconto4;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fraseCortesia
        {
            get
            {
                return _fraseCortesia;
            }
            set
            {
                ReportPropertyChanging("fraseCortesia");
                _fraseCortesia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fraseCortesia");
            }
        }
        private global::System.String _fraseCortesia;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idAttivita
        {
            get
            {
                return _idAttivita;
            }
            set
            {
                ReportPropertyChanging("idAttivita");
                _idAttivita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAttivita");
            }
        }
        private Nullable<global::System.Int32> _idAttivita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> StatoCliente
        {
            get
            {
                return _StatoCliente;
            }
            set
            {
                ReportPropertyChanging("StatoCliente");
                _StatoCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatoCliente");
            }
        }
        private Nullable<global::System.Int32> _StatoCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdAgente
        {
            get
            {
                return _IdAgente;
            }
            set
            {
                ReportPropertyChanging("IdAgente");
                _IdAgente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdAgente");
            }
        }
        private Nullable<global::System.Int32> _IdAgente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceIvaCliente
        {
            get
            {
                return _CodiceIvaCliente;
            }
            set
            {
                ReportPropertyChanging("CodiceIvaCliente");
                _CodiceIvaCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIvaCliente");
            }
        }
        private global::System.String _CodiceIvaCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idDimensioneAzienda
        {
            get
            {
                return _idDimensioneAzienda;
            }
            set
            {
                ReportPropertyChanging("idDimensioneAzienda");
                _idDimensioneAzienda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDimensioneAzienda");
            }
        }
        private Nullable<global::System.Int32> _idDimensioneAzienda;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> scontoListini
        {
            get
            {
                return _scontoListini;
            }
            set
            {
                ReportPropertyChanging("scontoListini");
                _scontoListini = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("scontoListini");
            }
        }
        private Nullable<global::System.Int32> _scontoListini;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPorto
        {
            get
            {
                return _idPorto;
            }
            set
            {
                ReportPropertyChanging("idPorto");
                _idPorto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPorto");
            }
        }
        private Nullable<global::System.Int32> _idPorto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idVettore
        {
            get
            {
                return _idVettore;
            }
            set
            {
                ReportPropertyChanging("idVettore");
                _idVettore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVettore");
            }
        }
        private Nullable<global::System.Int32> _idVettore;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> speseIncasso
        {
            get
            {
                return _speseIncasso;
            }
            set
            {
                ReportPropertyChanging("speseIncasso");
                _speseIncasso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("speseIncasso");
            }
        }
        private Nullable<global::System.Double> _speseIncasso;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> speseTrasporto
        {
            get
            {
                return _speseTrasporto;
            }
            set
            {
                ReportPropertyChanging("speseTrasporto");
                _speseTrasporto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("speseTrasporto");
            }
        }
        private Nullable<global::System.Double> _speseTrasporto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> speseBollo
        {
            get
            {
                return _speseBollo;
            }
            set
            {
                ReportPropertyChanging("speseBollo");
                _speseBollo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("speseBollo");
            }
        }
        private Nullable<global::System.Double> _speseBollo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idZona
        {
            get
            {
                return _idZona;
            }
            set
            {
                ReportPropertyChanging("idZona");
                _idZona = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idZona");
            }
        }
        private Nullable<global::System.Int32> _idZona;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsAttivaFattEstera
        {
            get
            {
                return _IsAttivaFattEstera;
            }
            set
            {
                ReportPropertyChanging("IsAttivaFattEstera");
                _IsAttivaFattEstera = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAttivaFattEstera");
            }
        }
        private Nullable<global::System.Boolean> _IsAttivaFattEstera;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isChiamato
        {
            get
            {
                return _isChiamato;
            }
            set
            {
                ReportPropertyChanging("isChiamato");
                _isChiamato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isChiamato");
            }
        }
        private Nullable<global::System.Boolean> _isChiamato;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isVisitato
        {
            get
            {
                return _isVisitato;
            }
            set
            {
                ReportPropertyChanging("isVisitato");
                _isVisitato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVisitato");
            }
        }
        private Nullable<global::System.Boolean> _isVisitato;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isOfferta
        {
            get
            {
                return _isOfferta;
            }
            set
            {
                ReportPropertyChanging("isOfferta");
                _isOfferta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOfferta");
            }
        }
        private Nullable<global::System.Boolean> _isOfferta;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCategoriaAttivita
        {
            get
            {
                return _idCategoriaAttivita;
            }
            set
            {
                ReportPropertyChanging("idCategoriaAttivita");
                _idCategoriaAttivita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoriaAttivita");
            }
        }
        private Nullable<global::System.Int32> _idCategoriaAttivita;
    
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
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NotaAvviso
        {
            get
            {
                return _NotaAvviso;
            }
            set
            {
                ReportPropertyChanging("NotaAvviso");
                _NotaAvviso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NotaAvviso");
            }
        }
        private global::System.String _NotaAvviso;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ElencoIdDocAttivi
        {
            get
            {
                return _ElencoIdDocAttivi;
            }
            set
            {
                ReportPropertyChanging("ElencoIdDocAttivi");
                _ElencoIdDocAttivi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElencoIdDocAttivi");
            }
        }
        private global::System.String _ElencoIdDocAttivi;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idStatoCliente
        {
            get
            {
                return _idStatoCliente;
            }
            set
            {
                ReportPropertyChanging("idStatoCliente");
                _idStatoCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatoCliente");
            }
        }
        private Nullable<global::System.Int32> _idStatoCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ElaborazioneContattiDoppi
        {
            get
            {
                return _ElaborazioneContattiDoppi;
            }
            set
            {
                ReportPropertyChanging("ElaborazioneContattiDoppi");
                _ElaborazioneContattiDoppi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElaborazioneContattiDoppi");
            }
        }
        private global::System.String _ElaborazioneContattiDoppi;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codiceFornitoreStampaEtichette
        {
            get
            {
                return _codiceFornitoreStampaEtichette;
            }
            set
            {
                ReportPropertyChanging("codiceFornitoreStampaEtichette");
                _codiceFornitoreStampaEtichette = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codiceFornitoreStampaEtichette");
            }
        }
        private global::System.String _codiceFornitoreStampaEtichette;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> RitenutaAcconto1
        {
            get
            {
                return _RitenutaAcconto1;
            }
            set
            {
                ReportPropertyChanging("RitenutaAcconto1");
                _RitenutaAcconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RitenutaAcconto1");
            }
        }
        private Nullable<global::System.Boolean> _RitenutaAcconto1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> RitenutaAcconto2
        {
            get
            {
                return _RitenutaAcconto2;
            }
            set
            {
                ReportPropertyChanging("RitenutaAcconto2");
                _RitenutaAcconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RitenutaAcconto2");
            }
        }
        private Nullable<global::System.Boolean> _RitenutaAcconto2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isGestioneVuotiAttiva
        {
            get
            {
                return _isGestioneVuotiAttiva;
            }
            set
            {
                ReportPropertyChanging("isGestioneVuotiAttiva");
                _isGestioneVuotiAttiva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isGestioneVuotiAttiva");
            }
        }
        private Nullable<global::System.Boolean> _isGestioneVuotiAttiva;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Sesso
        {
            get
            {
                return _Sesso;
            }
            set
            {
                ReportPropertyChanging("Sesso");
                _Sesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sesso");
            }
        }
        private global::System.String _Sesso;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataNascita
        {
            get
            {
                return _DataNascita;
            }
            set
            {
                ReportPropertyChanging("DataNascita");
                _DataNascita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataNascita");
            }
        }
        private Nullable<global::System.DateTime> _DataNascita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Professione
        {
            get
            {
                return _Professione;
            }
            set
            {
                ReportPropertyChanging("Professione");
                _Professione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Professione");
            }
        }
        private global::System.String _Professione;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoVista
        {
            get
            {
                return _idTipoVista;
            }
            set
            {
                ReportPropertyChanging("idTipoVista");
                _idTipoVista = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoVista");
            }
        }
        private Nullable<global::System.Int32> _idTipoVista;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idContoCosto
        {
            get
            {
                return _idContoCosto;
            }
            set
            {
                ReportPropertyChanging("idContoCosto");
                _idContoCosto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idContoCosto");
            }
        }
        private Nullable<global::System.Int32> _idContoCosto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> BloccaInvioNewsLetter
        {
            get
            {
                return _BloccaInvioNewsLetter;
            }
            set
            {
                ReportPropertyChanging("BloccaInvioNewsLetter");
                _BloccaInvioNewsLetter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BloccaInvioNewsLetter");
            }
        }
        private Nullable<global::System.Boolean> _BloccaInvioNewsLetter;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> PersonaFisica
        {
            get
            {
                return _PersonaFisica;
            }
            set
            {
                ReportPropertyChanging("PersonaFisica");
                _PersonaFisica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PersonaFisica");
            }
        }
        private Nullable<global::System.Boolean> _PersonaFisica;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceCliente
        {
            get
            {
                return _CodiceCliente;
            }
            set
            {
                ReportPropertyChanging("CodiceCliente");
                _CodiceCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceCliente");
            }
        }
        private global::System.String _CodiceCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CodiceClienteContabilita
        {
            get
            {
                return _CodiceClienteContabilita;
            }
            set
            {
                ReportPropertyChanging("CodiceClienteContabilita");
                _CodiceClienteContabilita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiceClienteContabilita");
            }
        }
        private Nullable<global::System.Int32> _CodiceClienteContabilita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isBloccaExportContabilita
        {
            get
            {
                return _isBloccaExportContabilita;
            }
            set
            {
                ReportPropertyChanging("isBloccaExportContabilita");
                _isBloccaExportContabilita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isBloccaExportContabilita");
            }
        }
        private Nullable<global::System.Boolean> _isBloccaExportContabilita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idLingua
        {
            get
            {
                return _idLingua;
            }
            set
            {
                ReportPropertyChanging("idLingua");
                _idLingua = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idLingua");
            }
        }
        private Nullable<global::System.Int32> _idLingua;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoteVettore
        {
            get
            {
                return _NoteVettore;
            }
            set
            {
                ReportPropertyChanging("NoteVettore");
                _NoteVettore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteVettore");
            }
        }
        private global::System.String _NoteVettore;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsAccorpaSconti
        {
            get
            {
                return _IsAccorpaSconti;
            }
            set
            {
                ReportPropertyChanging("IsAccorpaSconti");
                _IsAccorpaSconti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAccorpaSconti");
            }
        }
        private Nullable<global::System.Boolean> _IsAccorpaSconti;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isVisibilePCassa
        {
            get
            {
                return _isVisibilePCassa;
            }
            set
            {
                ReportPropertyChanging("isVisibilePCassa");
                _isVisibilePCassa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVisibilePCassa");
            }
        }
        private Nullable<global::System.Boolean> _isVisibilePCassa;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Passaporto
        {
            get
            {
                return _Passaporto;
            }
            set
            {
                ReportPropertyChanging("Passaporto");
                _Passaporto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Passaporto");
            }
        }
        private global::System.String _Passaporto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CartaCredito_Numero
        {
            get
            {
                return _CartaCredito_Numero;
            }
            set
            {
                ReportPropertyChanging("CartaCredito_Numero");
                _CartaCredito_Numero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CartaCredito_Numero");
            }
        }
        private global::System.String _CartaCredito_Numero;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CartaCredito_AnnoScad
        {
            get
            {
                return _CartaCredito_AnnoScad;
            }
            set
            {
                ReportPropertyChanging("CartaCredito_AnnoScad");
                _CartaCredito_AnnoScad = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CartaCredito_AnnoScad");
            }
        }
        private global::System.String _CartaCredito_AnnoScad;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idClienteSegnalatoDa
        {
            get
            {
                return _idClienteSegnalatoDa;
            }
            set
            {
                ReportPropertyChanging("idClienteSegnalatoDa");
                _idClienteSegnalatoDa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteSegnalatoDa");
            }
        }
        private Nullable<global::System.Int32> _idClienteSegnalatoDa;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataElaborazioneSegnalatoDa
        {
            get
            {
                return _DataElaborazioneSegnalatoDa;
            }
            set
            {
                ReportPropertyChanging("DataElaborazioneSegnalatoDa");
                _DataElaborazioneSegnalatoDa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataElaborazioneSegnalatoDa");
            }
        }
        private Nullable<global::System.DateTime> _DataElaborazioneSegnalatoDa;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailCommerciale
        {
            get
            {
                return _MailCommerciale;
            }
            set
            {
                ReportPropertyChanging("MailCommerciale");
                _MailCommerciale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailCommerciale");
            }
        }
        private global::System.String _MailCommerciale;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailAmministrazione
        {
            get
            {
                return _MailAmministrazione;
            }
            set
            {
                ReportPropertyChanging("MailAmministrazione");
                _MailAmministrazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailAmministrazione");
            }
        }
        private global::System.String _MailAmministrazione;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Valuta
        {
            get
            {
                return _Valuta;
            }
            set
            {
                ReportPropertyChanging("Valuta");
                _Valuta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Valuta");
            }
        }
        private global::System.String _Valuta;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idClienteRiferimento
        {
            get
            {
                return _idClienteRiferimento;
            }
            set
            {
                ReportPropertyChanging("idClienteRiferimento");
                _idClienteRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteRiferimento");
            }
        }
        private Nullable<global::System.Int32> _idClienteRiferimento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idProvenienza
        {
            get
            {
                return _idProvenienza;
            }
            set
            {
                ReportPropertyChanging("idProvenienza");
                _idProvenienza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProvenienza");
            }
        }
        private Nullable<global::System.Int32> _idProvenienza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SourceID
        {
            get
            {
                return _SourceID;
            }
            set
            {
                ReportPropertyChanging("SourceID");
                _SourceID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceID");
            }
        }
        private global::System.String _SourceID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SourceName
        {
            get
            {
                return _SourceName;
            }
            set
            {
                ReportPropertyChanging("SourceName");
                _SourceName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceName");
            }
        }
        private global::System.String _SourceName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SourceUri
        {
            get
            {
                return _SourceUri;
            }
            set
            {
                ReportPropertyChanging("SourceUri");
                _SourceUri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceUri");
            }
        }
        private global::System.String _SourceUri;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdCDC
        {
            get
            {
                return _IdCDC;
            }
            set
            {
                ReportPropertyChanging("IdCDC");
                _IdCDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCDC");
            }
        }
        private Nullable<global::System.Int32> _IdCDC;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ImageThumbnailID
        {
            get
            {
                return _ImageThumbnailID;
            }
            set
            {
                ReportPropertyChanging("ImageThumbnailID");
                _ImageThumbnailID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImageThumbnailID");
            }
        }
        private Nullable<global::System.Int32> _ImageThumbnailID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ImageID
        {
            get
            {
                return _ImageID;
            }
            set
            {
                ReportPropertyChanging("ImageID");
                _ImageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImageID");
            }
        }
        private Nullable<global::System.Int32> _ImageID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nato_a
        {
            get
            {
                return _Nato_a;
            }
            set
            {
                ReportPropertyChanging("Nato_a");
                _Nato_a = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nato_a");
            }
        }
        private global::System.String _Nato_a;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nato_prov
        {
            get
            {
                return _Nato_prov;
            }
            set
            {
                ReportPropertyChanging("Nato_prov");
                _Nato_prov = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nato_prov");
            }
        }
        private global::System.String _Nato_prov;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Docum_identita
        {
            get
            {
                return _Docum_identita;
            }
            set
            {
                ReportPropertyChanging("Docum_identita");
                _Docum_identita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Docum_identita");
            }
        }
        private global::System.String _Docum_identita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Patente
        {
            get
            {
                return _Patente;
            }
            set
            {
                ReportPropertyChanging("Patente");
                _Patente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Patente");
            }
        }
        private global::System.String _Patente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataEmissDocRic
        {
            get
            {
                return _DataEmissDocRic;
            }
            set
            {
                ReportPropertyChanging("DataEmissDocRic");
                _DataEmissDocRic = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataEmissDocRic");
            }
        }
        private Nullable<global::System.DateTime> _DataEmissDocRic;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean WebSyncEnabled
        {
            get
            {
                return _WebSyncEnabled;
            }
            set
            {
                ReportPropertyChanging("WebSyncEnabled");
                _WebSyncEnabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebSyncEnabled");
            }
        }
        private global::System.Boolean _WebSyncEnabled;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WebUsername
        {
            get
            {
                return _WebUsername;
            }
            set
            {
                ReportPropertyChanging("WebUsername");
                _WebUsername = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebUsername");
            }
        }
        private global::System.String _WebUsername;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WebProfileUrl
        {
            get
            {
                return _WebProfileUrl;
            }
            set
            {
                ReportPropertyChanging("WebProfileUrl");
                _WebProfileUrl = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebProfileUrl");
            }
        }
        private global::System.String _WebProfileUrl;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WebContactCode
        {
            get
            {
                return _WebContactCode;
            }
            set
            {
                ReportPropertyChanging("WebContactCode");
                _WebContactCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebContactCode");
            }
        }
        private global::System.String _WebContactCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ConsensoEmail
        {
            get
            {
                return _ConsensoEmail;
            }
            set
            {
                ReportPropertyChanging("ConsensoEmail");
                _ConsensoEmail = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ConsensoEmail");
            }
        }
        private global::System.Boolean _ConsensoEmail;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ConsensoSMS
        {
            get
            {
                return _ConsensoSMS;
            }
            set
            {
                ReportPropertyChanging("ConsensoSMS");
                _ConsensoSMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ConsensoSMS");
            }
        }
        private global::System.Boolean _ConsensoSMS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HotelStanza
        {
            get
            {
                return _HotelStanza;
            }
            set
            {
                ReportPropertyChanging("HotelStanza");
                _HotelStanza = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HotelStanza");
            }
        }
        private global::System.String _HotelStanza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HotelIdOccupazione
        {
            get
            {
                return _HotelIdOccupazione;
            }
            set
            {
                ReportPropertyChanging("HotelIdOccupazione");
                _HotelIdOccupazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HotelIdOccupazione");
            }
        }
        private global::System.String _HotelIdOccupazione;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HotelCodiceCliente
        {
            get
            {
                return _HotelCodiceCliente;
            }
            set
            {
                ReportPropertyChanging("HotelCodiceCliente");
                _HotelCodiceCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HotelCodiceCliente");
            }
        }
        private global::System.String _HotelCodiceCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Informazione1
        {
            get
            {
                return _Informazione1;
            }
            set
            {
                ReportPropertyChanging("Informazione1");
                _Informazione1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Informazione1");
            }
        }
        private global::System.String _Informazione1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Informazione2
        {
            get
            {
                return _Informazione2;
            }
            set
            {
                ReportPropertyChanging("Informazione2");
                _Informazione2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Informazione2");
            }
        }
        private global::System.String _Informazione2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Informazione3
        {
            get
            {
                return _Informazione3;
            }
            set
            {
                ReportPropertyChanging("Informazione3");
                _Informazione3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Informazione3");
            }
        }
        private global::System.String _Informazione3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> fornitoreBuoni
        {
            get
            {
                return _fornitoreBuoni;
            }
            set
            {
                ReportPropertyChanging("fornitoreBuoni");
                _fornitoreBuoni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fornitoreBuoni");
            }
        }
        private Nullable<global::System.Boolean> _fornitoreBuoni;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> scontoBuoni
        {
            get
            {
                return _scontoBuoni;
            }
            set
            {
                ReportPropertyChanging("scontoBuoni");
                _scontoBuoni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("scontoBuoni");
            }
        }
        private Nullable<global::System.Double> _scontoBuoni;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> scontoScorporoIva
        {
            get
            {
                return _scontoScorporoIva;
            }
            set
            {
                ReportPropertyChanging("scontoScorporoIva");
                _scontoScorporoIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("scontoScorporoIva");
            }
        }
        private Nullable<global::System.Double> _scontoScorporoIva;

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_TabArticoliFornitori_tabClienti", "TabArticoliFornitori")]
        public EntityCollection<TabArticoliFornitori> TabArticoliFornitoris
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TabArticoliFornitori>("Due.Data.FK_TabArticoliFornitori_tabClienti", "TabArticoliFornitori");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TabArticoliFornitori>("Due.Data.FK_TabArticoliFornitori_tabClienti", "TabArticoliFornitori", value);
                }
            }
        }

        #endregion

    }
    
}

#pragma warning restore 1591
