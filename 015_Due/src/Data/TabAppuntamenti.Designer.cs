using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Due.Data
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabAppuntamenti")]
    public partial class TabAppuntamenti : EntityObject
    {
        public static TabAppuntamenti CreateTabAppuntamenti(long idAppuntamento)
        {
            TabAppuntamenti tabAppuntamenti = new TabAppuntamenti();
            tabAppuntamenti.idAppuntamento = idAppuntamento;
            return tabAppuntamenti;
        }
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long idAppuntamento
        {
            get
            {
                return _idAppuntamento;
            }
            set
            {
                if (_idAppuntamento != value)
                {
                    OnidAppuntamentoChanging(value);
                    ReportPropertyChanging("idAppuntamento");
                    _idAppuntamento = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idAppuntamento");
                    OnidAppuntamentoChanged();
                }
            }
        }
        private long _idAppuntamento;
        partial void OnidAppuntamentoChanging(long value);
        partial void OnidAppuntamentoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraInizio
        {
            get
            {
                return _OraInizio;
            }
            set
            {
                OnOraInizioChanging(value);
                ReportPropertyChanging("OraInizio");
                _OraInizio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraInizio");
                OnOraInizioChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraInizio;
        partial void OnOraInizioChanging(Nullable<global::System.DateTime> value);
        partial void OnOraInizioChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraFine
        {
            get
            {
                return _OraFine;
            }
            set
            {
                OnOraFineChanging(value);
                ReportPropertyChanging("OraFine");
                _OraFine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraFine");
                OnOraFineChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraFine;
        partial void OnOraFineChanging(Nullable<global::System.DateTime> value);
        partial void OnOraFineChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                OnDescrizioneChanging(value);
                ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
                OnDescrizioneChanged();
            }
        }
        private global::System.String _Descrizione;
        partial void OnDescrizioneChanging(global::System.String value);
        partial void OnDescrizioneChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Note1
        {
            get
            {
                return _Note1;
            }
            set
            {
                OnNote1Changing(value);
                ReportPropertyChanging("Note1");
                _Note1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note1");
                OnNote1Changed();
            }
        }
        private global::System.String _Note1;
        partial void OnNote1Changing(global::System.String value);
        partial void OnNote1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> Priorita
        {
            get
            {
                return _Priorita;
            }
            set
            {
                OnPrioritaChanging(value);
                ReportPropertyChanging("Priorita");
                _Priorita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priorita");
                OnPrioritaChanged();
            }
        }
        private Nullable<global::System.Int32> _Priorita;
        partial void OnPrioritaChanging(Nullable<global::System.Int32> value);
        partial void OnPrioritaChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> tipoAppuntamento
        {
            get
            {
                return _tipoAppuntamento;
            }
            set
            {
                OntipoAppuntamentoChanging(value);
                ReportPropertyChanging("tipoAppuntamento");
                _tipoAppuntamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoAppuntamento");
                OntipoAppuntamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _tipoAppuntamento;
        partial void OntipoAppuntamentoChanging(Nullable<global::System.Int32> value);
        partial void OntipoAppuntamentoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Citta
        {
            get
            {
                return _Citta;
            }
            set
            {
                OnCittaChanging(value);
                ReportPropertyChanging("Citta");
                _Citta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Citta");
                OnCittaChanged();
            }
        }
        private global::System.String _Citta;
        partial void OnCittaChanging(global::System.String value);
        partial void OnCittaChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> Meeting
        {
            get
            {
                return _Meeting;
            }
            set
            {
                OnMeetingChanging(value);
                ReportPropertyChanging("Meeting");
                _Meeting = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Meeting");
                OnMeetingChanged();
            }
        }
        private Nullable<global::System.Boolean> _Meeting;
        partial void OnMeetingChanging(Nullable<global::System.Boolean> value);
        partial void OnMeetingChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> Privato
        {
            get
            {
                return _Privato;
            }
            set
            {
                OnPrivatoChanging(value);
                ReportPropertyChanging("Privato");
                _Privato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Privato");
                OnPrivatoChanged();
            }
        }
        private Nullable<global::System.Boolean> _Privato;
        partial void OnPrivatoChanging(Nullable<global::System.Boolean> value);
        partial void OnPrivatoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idPersonale
        {
            get
            {
                return _idPersonale;
            }
            set
            {
                OnidPersonaleChanging(value);
                ReportPropertyChanging("idPersonale");
                _idPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPersonale");
                OnidPersonaleChanged();
            }
        }
        private Nullable<global::System.Int32> _idPersonale;
        partial void OnidPersonaleChanging(Nullable<global::System.Int32> value);
        partial void OnidPersonaleChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String NoteInterne
        {
            get
            {
                return _NoteInterne;
            }
            set
            {
                OnNoteInterneChanging(value);
                ReportPropertyChanging("NoteInterne");
                _NoteInterne = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteInterne");
                OnNoteInterneChanged();
            }
        }
        private global::System.String _NoteInterne;
        partial void OnNoteInterneChanging(global::System.String value);
        partial void OnNoteInterneChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Cliente
        {
            get
            {
                return _Cliente;
            }
            set
            {
                OnClienteChanging(value);
                ReportPropertyChanging("Cliente");
                _Cliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cliente");
                OnClienteChanged();
            }
        }
        private global::System.String _Cliente;
        partial void OnClienteChanging(global::System.String value);
        partial void OnClienteChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Referente
        {
            get
            {
                return _Referente;
            }
            set
            {
                OnReferenteChanging(value);
                ReportPropertyChanging("Referente");
                _Referente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Referente");
                OnReferenteChanged();
            }
        }
        private global::System.String _Referente;
        partial void OnReferenteChanging(global::System.String value);
        partial void OnReferenteChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idOperatore
        {
            get
            {
                return _idOperatore;
            }
            set
            {
                OnidOperatoreChanging(value);
                ReportPropertyChanging("idOperatore");
                _idOperatore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOperatore");
                OnidOperatoreChanged();
            }
        }
        private Nullable<global::System.Int32> _idOperatore;
        partial void OnidOperatoreChanging(Nullable<global::System.Int32> value);
        partial void OnidOperatoreChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> preavviso
        {
            get
            {
                return _preavviso;
            }
            set
            {
                OnpreavvisoChanging(value);
                ReportPropertyChanging("preavviso");
                _preavviso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("preavviso");
                OnpreavvisoChanged();
            }
        }
        private Nullable<global::System.Int32> _preavviso;
        partial void OnpreavvisoChanging(Nullable<global::System.Int32> value);
        partial void OnpreavvisoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                OnidClienteChanging(value);
                ReportPropertyChanging("idCliente");
                _idCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCliente");
                OnidClienteChanged();
            }
        }
        private Nullable<global::System.Int32> _idCliente;
        partial void OnidClienteChanging(Nullable<global::System.Int32> value);
        partial void OnidClienteChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> IdStatoAppuntamento
        {
            get
            {
                return _IdStatoAppuntamento;
            }
            set
            {
                OnIdStatoAppuntamentoChanging(value);
                ReportPropertyChanging("IdStatoAppuntamento");
                _IdStatoAppuntamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdStatoAppuntamento");
                OnIdStatoAppuntamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _IdStatoAppuntamento;
        partial void OnIdStatoAppuntamentoChanging(Nullable<global::System.Int32> value);
        partial void OnIdStatoAppuntamentoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String NoteStatoAppuntamento
        {
            get
            {
                return _NoteStatoAppuntamento;
            }
            set
            {
                OnNoteStatoAppuntamentoChanging(value);
                ReportPropertyChanging("NoteStatoAppuntamento");
                _NoteStatoAppuntamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteStatoAppuntamento");
                OnNoteStatoAppuntamentoChanged();
            }
        }
        private global::System.String _NoteStatoAppuntamento;
        partial void OnNoteStatoAppuntamentoChanging(global::System.String value);
        partial void OnNoteStatoAppuntamentoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                OnOraCreazChanging(value);
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
                OnOraCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
        partial void OnOraCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnOraCreazChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                OnOraAggChanging(value);
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
                OnOraAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
        partial void OnOraAggChanging(Nullable<global::System.DateTime> value);
        partial void OnOraAggChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> Confermato
        {
            get
            {
                return _Confermato;
            }
            set
            {
                OnConfermatoChanging(value);
                ReportPropertyChanging("Confermato");
                _Confermato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Confermato");
                OnConfermatoChanged();
            }
        }
        private Nullable<global::System.Boolean> _Confermato;
        partial void OnConfermatoChanging(Nullable<global::System.Boolean> value);
        partial void OnConfermatoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idStatoEsecuzioneAppuntamento
        {
            get
            {
                return _idStatoEsecuzioneAppuntamento;
            }
            set
            {
                OnidStatoEsecuzioneAppuntamentoChanging(value);
                ReportPropertyChanging("idStatoEsecuzioneAppuntamento");
                _idStatoEsecuzioneAppuntamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatoEsecuzioneAppuntamento");
                OnidStatoEsecuzioneAppuntamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idStatoEsecuzioneAppuntamento;
        partial void OnidStatoEsecuzioneAppuntamentoChanging(Nullable<global::System.Int32> value);
        partial void OnidStatoEsecuzioneAppuntamentoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idTestataCartaLavoro
        {
            get
            {
                return _idTestataCartaLavoro;
            }
            set
            {
                OnidTestataCartaLavoroChanging(value);
                ReportPropertyChanging("idTestataCartaLavoro");
                _idTestataCartaLavoro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTestataCartaLavoro");
                OnidTestataCartaLavoroChanged();
            }
        }
        private Nullable<global::System.Int32> _idTestataCartaLavoro;
        partial void OnidTestataCartaLavoroChanging(Nullable<global::System.Int32> value);
        partial void OnidTestataCartaLavoroChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> Esportato
        {
            get
            {
                return _Esportato;
            }
            set
            {
                OnEsportatoChanging(value);
                ReportPropertyChanging("Esportato");
                _Esportato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Esportato");
                OnEsportatoChanged();
            }
        }
        private Nullable<global::System.Boolean> _Esportato;
        partial void OnEsportatoChanging(Nullable<global::System.Boolean> value);
        partial void OnEsportatoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> Assegnato
        {
            get
            {
                return _Assegnato;
            }
            set
            {
                OnAssegnatoChanging(value);
                ReportPropertyChanging("Assegnato");
                _Assegnato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Assegnato");
                OnAssegnatoChanged();
            }
        }
        private Nullable<global::System.Boolean> _Assegnato;
        partial void OnAssegnatoChanging(Nullable<global::System.Boolean> value);
        partial void OnAssegnatoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataUltimoContatto
        {
            get
            {
                return _DataUltimoContatto;
            }
            set
            {
                OnDataUltimoContattoChanging(value);
                ReportPropertyChanging("DataUltimoContatto");
                _DataUltimoContatto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataUltimoContatto");
                OnDataUltimoContattoChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataUltimoContatto;
        partial void OnDataUltimoContattoChanging(Nullable<global::System.DateTime> value);
        partial void OnDataUltimoContattoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idTestataMessaggio
        {
            get
            {
                return _idTestataMessaggio;
            }
            set
            {
                OnidTestataMessaggioChanging(value);
                ReportPropertyChanging("idTestataMessaggio");
                _idTestataMessaggio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTestataMessaggio");
                OnidTestataMessaggioChanged();
            }
        }
        private Nullable<global::System.Int32> _idTestataMessaggio;
        partial void OnidTestataMessaggioChanging(Nullable<global::System.Int32> value);
        partial void OnidTestataMessaggioChanged();
    }
}
