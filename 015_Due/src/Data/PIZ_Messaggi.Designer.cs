namespace Due.Data
{
    using System;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data.Objects.DataClasses;
    
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="PIZ_Messaggi")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PIZ_Messaggi : EntityObject
    {
        public static PIZ_Messaggi CreatePIZ_Messaggi(int id)
        {
            PIZ_Messaggi pIZ_Messaggi = new PIZ_Messaggi();
            pIZ_Messaggi.id = id;
            return pIZ_Messaggi;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tipoMessaggio
        {
            get
            {
                return this._tipoMessaggio;
            }
            set
            {
                this.ReportPropertyChanging("tipoMessaggio");
                this._tipoMessaggio = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipoMessaggio");
            }
        }
        private string _tipoMessaggio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StatoMessaggio
        {
            get
            {
                return this._StatoMessaggio;
            }
            set
            {
                this.ReportPropertyChanging("StatoMessaggio");
                this._StatoMessaggio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatoMessaggio");
            }
        }
        private Nullable<int> _StatoMessaggio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idComanda
        {
            get
            {
                return this._idComanda;
            }
            set
            {
                this.ReportPropertyChanging("idComanda");
                this._idComanda = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idComanda");
            }
        }
        private Nullable<int> _idComanda;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IPMittente
        {
            get
            {
                return this._IPMittente;
            }
            set
            {
                this.ReportPropertyChanging("IPMittente");
                this._IPMittente = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IPMittente");
            }
        }
        private string _IPMittente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IPDestinatario
        {
            get
            {
                return this._IPDestinatario;
            }
            set
            {
                this.ReportPropertyChanging("IPDestinatario");
                this._IPDestinatario = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IPDestinatario");
            }
        }
        private string _IPDestinatario;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteMittente
        {
            get
            {
                return this._UtenteMittente;
            }
            set
            {
                this.ReportPropertyChanging("UtenteMittente");
                this._UtenteMittente = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteMittente");
            }
        }
        private string _UtenteMittente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteDestinatario
        {
            get
            {
                return this._UtenteDestinatario;
            }
            set
            {
                this.ReportPropertyChanging("UtenteDestinatario");
                this._UtenteDestinatario = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteDestinatario");
            }
        }
        private string _UtenteDestinatario;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Messaggio1
        {
            get
            {
                return this._Messaggio1;
            }
            set
            {
                this.ReportPropertyChanging("Messaggio1");
                this._Messaggio1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Messaggio1");
            }
        }
        private string _Messaggio1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Messaggio2
        {
            get
            {
                return this._Messaggio2;
            }
            set
            {
                this.ReportPropertyChanging("Messaggio2");
                this._Messaggio2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Messaggio2");
            }
        }
        private string _Messaggio2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string idStampanti
        {
            get
            {
                return this._idStampanti;
            }
            set
            {
                this.ReportPropertyChanging("idStampanti");
                this._idStampanti = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("idStampanti");
            }
        }
        private string _idStampanti;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nomiStampanti
        {
            get
            {
                return this._nomiStampanti;
            }
            set
            {
                this.ReportPropertyChanging("nomiStampanti");
                this._nomiStampanti = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nomiStampanti");
            }
        }
        private string _nomiStampanti;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MessaggioInviato
        {
            get
            {
                return this._MessaggioInviato;
            }
            set
            {
                this.ReportPropertyChanging("MessaggioInviato");
                this._MessaggioInviato = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MessaggioInviato");
            }
        }
        private string _MessaggioInviato;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MessaggioLetto
        {
            get
            {
                return this._MessaggioLetto;
            }
            set
            {
                this.ReportPropertyChanging("MessaggioLetto");
                this._MessaggioLetto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MessaggioLetto");
            }
        }
        private string _MessaggioLetto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MessaggioRicevuto
        {
            get
            {
                return this._MessaggioRicevuto;
            }
            set
            {
                this.ReportPropertyChanging("MessaggioRicevuto");
                this._MessaggioRicevuto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MessaggioRicevuto");
            }
        }
        private string _MessaggioRicevuto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MessaggioElaborato
        {
            get
            {
                return this._MessaggioElaborato;
            }
            set
            {
                this.ReportPropertyChanging("MessaggioElaborato");
                this._MessaggioElaborato = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MessaggioElaborato");
            }
        }
        private string _MessaggioElaborato;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataOra
        {
            get
            {
                return this._DataOra;
            }
            set
            {
                this.ReportPropertyChanging("DataOra");
                this._DataOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataOra");
            }
        }
        private Nullable<System.DateTime> _DataOra;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StampaCompleta
        {
            get
            {
                return this._StampaCompleta;
            }
            set
            {
                this.ReportPropertyChanging("StampaCompleta");
                this._StampaCompleta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StampaCompleta");
            }
        }
        private Nullable<int> _StampaCompleta;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTavolo
        {
            get
            {
                return this._idTavolo;
            }
            set
            {
                this.ReportPropertyChanging("idTavolo");
                this._idTavolo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTavolo");
            }
        }
        private Nullable<int> _idTavolo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idSala
        {
            get
            {
                return this._idSala;
            }
            set
            {
                this.ReportPropertyChanging("idSala");
                this._idSala = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idSala");
            }
        }
        private Nullable<int> _idSala;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string testoMessaggio
        {
            get
            {
                return this._testoMessaggio;
            }
            set
            {
                this.ReportPropertyChanging("testoMessaggio");
                this._testoMessaggio = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("testoMessaggio");
            }
        }
        private string _testoMessaggio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idUtente
        {
            get
            {
                return this._idUtente;
            }
            set
            {
                this.ReportPropertyChanging("idUtente");
                this._idUtente = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idUtente");
            }
        }
        private Nullable<int> _idUtente;
    }
}
