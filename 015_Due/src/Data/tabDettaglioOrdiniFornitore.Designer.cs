using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDettaglioOrdiniFornitore")]
    public partial class tabDettaglioOrdiniFornitore : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabDettaglioOrdiniFornitore object.
        /// </summary>
        /// <param name="idOrdine">Initial value of the idOrdine property.</param>
        /// <param name="idRiga">Initial value of the idRiga property.</param>
        public static tabDettaglioOrdiniFornitore CreatetabDettaglioOrdiniFornitore(global::System.Int32 idOrdine, global::System.Int32 idRiga)
        {
            var tabDettaglioOrdiniFornitore = new tabDettaglioOrdiniFornitore();
            
            tabDettaglioOrdiniFornitore.idOrdine = idOrdine;
            tabDettaglioOrdiniFornitore.idRiga = idRiga;
            return tabDettaglioOrdiniFornitore;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idOrdine
        {
            get
            {
                return _idOrdine;
            }
            set
            {
                if (_idOrdine != value)
                {
                    OnidOrdineChanging(value);
                    ReportPropertyChanging("idOrdine");
                    _idOrdine = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idOrdine");
                    OnidOrdineChanged();
                }
            }
        }
        private global::System.Int32 _idOrdine;
        partial void OnidOrdineChanging(global::System.Int32 value);
        partial void OnidOrdineChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idRiga
        {
            get
            {
                return _idRiga;
            }
            set
            {
                if (_idRiga != value)
                {
                    OnidRigaChanging(value);
                    ReportPropertyChanging("idRiga");
                    _idRiga = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRiga");
                    OnidRigaChanged();
                }
            }
        }
        private global::System.Int32 _idRiga;
        partial void OnidRigaChanging(global::System.Int32 value);
        partial void OnidRigaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                OnbarcodeChanging(value);
                ReportPropertyChanging("barcode");
                _barcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("barcode");
                OnbarcodeChanged();
            }
        }
        private global::System.String _barcode;
        partial void OnbarcodeChanging(global::System.String value);
        partial void OnbarcodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idArticolo
        {
            get
            {
                return _idArticolo;
            }
            set
            {
                OnidArticoloChanging(value);
                ReportPropertyChanging("idArticolo");
                _idArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticolo");
                OnidArticoloChanged();
            }
        }
        private Nullable<global::System.Int32> _idArticolo;
        partial void OnidArticoloChanging(Nullable<global::System.Int32> value);
        partial void OnidArticoloChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneArticolo
        {
            get
            {
                return _DescrizioneArticolo;
            }
            set
            {
                OnDescrizioneArticoloChanging(value);
                ReportPropertyChanging("DescrizioneArticolo");
                _DescrizioneArticolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneArticolo");
                OnDescrizioneArticoloChanged();
            }
        }
        private global::System.String _DescrizioneArticolo;
        partial void OnDescrizioneArticoloChanging(global::System.String value);
        partial void OnDescrizioneArticoloChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Quantita
        {
            get
            {
                return _Quantita;
            }
            set
            {
                OnQuantitaChanging(value);
                ReportPropertyChanging("Quantita");
                _Quantita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita");
                OnQuantitaChanged();
            }
        }
        private Nullable<global::System.Double> _Quantita;
        partial void OnQuantitaChanging(Nullable<global::System.Double> value);
        partial void OnQuantitaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM
        {
            get
            {
                return _UM;
            }
            set
            {
                OnUMChanging(value);
                ReportPropertyChanging("UM");
                _UM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
                OnUMChanged();
            }
        }
        private global::System.String _UM;
        partial void OnUMChanging(global::System.String value);
        partial void OnUMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoNettoIva
        {
            get
            {
                return _PrezzoNettoIva;
            }
            set
            {
                OnPrezzoNettoIvaChanging(value);
                ReportPropertyChanging("PrezzoNettoIva");
                _PrezzoNettoIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoNettoIva");
                OnPrezzoNettoIvaChanged();
            }
        }
        private Nullable<global::System.Double> _PrezzoNettoIva;
        partial void OnPrezzoNettoIvaChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoNettoIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Prezzo
        {
            get
            {
                return _Prezzo;
            }
            set
            {
                OnPrezzoChanging(value);
                ReportPropertyChanging("Prezzo");
                _Prezzo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Prezzo");
                OnPrezzoChanged();
            }
        }
        private Nullable<global::System.Double> _Prezzo;
        partial void OnPrezzoChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            set
            {
                OnAliquotaIvaChanging(value);
                ReportPropertyChanging("AliquotaIva");
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
                OnAliquotaIvaChanged();
            }
        }
        private Nullable<global::System.Double> _AliquotaIva;
        partial void OnAliquotaIvaChanging(Nullable<global::System.Double> value);
        partial void OnAliquotaIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto1
        {
            get
            {
                return _Sconto1;
            }
            set
            {
                OnSconto1Changing(value);
                ReportPropertyChanging("Sconto1");
                _Sconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto1");
                OnSconto1Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto1;
        partial void OnSconto1Changing(Nullable<global::System.Double> value);
        partial void OnSconto1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto2
        {
            get
            {
                return _Sconto2;
            }
            set
            {
                OnSconto2Changing(value);
                ReportPropertyChanging("Sconto2");
                _Sconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto2");
                OnSconto2Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto2;
        partial void OnSconto2Changing(Nullable<global::System.Double> value);
        partial void OnSconto2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto3
        {
            get
            {
                return _Sconto3;
            }
            set
            {
                OnSconto3Changing(value);
                ReportPropertyChanging("Sconto3");
                _Sconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto3");
                OnSconto3Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto3;
        partial void OnSconto3Changing(Nullable<global::System.Double> value);
        partial void OnSconto3Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto4
        {
            get
            {
                return _Sconto4;
            }
            set
            {
                OnSconto4Changing(value);
                ReportPropertyChanging("Sconto4");
                _Sconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto4");
                OnSconto4Changed();
            }
        }
        private Nullable<global::System.Double> _Sconto4;
        partial void OnSconto4Changing(Nullable<global::System.Double> value);
        partial void OnSconto4Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoUnitario
        {
            get
            {
                return _PrezzoUnitario;
            }
            set
            {
                OnPrezzoUnitarioChanging(value);
                ReportPropertyChanging("PrezzoUnitario");
                _PrezzoUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoUnitario");
                OnPrezzoUnitarioChanged();
            }
        }
        private Nullable<global::System.Double> _PrezzoUnitario;
        partial void OnPrezzoUnitarioChanging(Nullable<global::System.Double> value);
        partial void OnPrezzoUnitarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Evasa
        {
            get
            {
                return _Evasa;
            }
            set
            {
                OnEvasaChanging(value);
                ReportPropertyChanging("Evasa");
                _Evasa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Evasa");
                OnEvasaChanged();
            }
        }
        private global::System.String _Evasa;
        partial void OnEvasaChanging(global::System.String value);
        partial void OnEvasaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Single> Arrivato
        {
            get
            {
                return _Arrivato;
            }
            set
            {
                OnArrivatoChanging(value);
                ReportPropertyChanging("Arrivato");
                _Arrivato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Arrivato");
                OnArrivatoChanged();
            }
        }
        private Nullable<global::System.Single> _Arrivato;
        partial void OnArrivatoChanging(Nullable<global::System.Single> value);
        partial void OnArrivatoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idMagazzino
        {
            get
            {
                return _idMagazzino;
            }
            set
            {
                OnidMagazzinoChanging(value);
                ReportPropertyChanging("idMagazzino");
                _idMagazzino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMagazzino");
                OnidMagazzinoChanged();
            }
        }
        private Nullable<global::System.Int32> _idMagazzino;
        partial void OnidMagazzinoChanging(Nullable<global::System.Int32> value);
        partial void OnidMagazzinoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataArrivo
        {
            get
            {
                return _DataArrivo;
            }
            set
            {
                OnDataArrivoChanging(value);
                ReportPropertyChanging("DataArrivo");
                _DataArrivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataArrivo");
                OnDataArrivoChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataArrivo;
        partial void OnDataArrivoChanging(Nullable<global::System.DateTime> value);
        partial void OnDataArrivoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Riga
        {
            get
            {
                return _Riga;
            }
            set
            {
                OnRigaChanging(value);
                ReportPropertyChanging("Riga");
                _Riga = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Riga");
                OnRigaChanged();
            }
        }
        private Nullable<global::System.Int32> _Riga;
        partial void OnRigaChanging(Nullable<global::System.Int32> value);
        partial void OnRigaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceIva
        {
            get
            {
                return _CodiceIva;
            }
            set
            {
                OnCodiceIvaChanging(value);
                ReportPropertyChanging("CodiceIva");
                _CodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
                OnCodiceIvaChanged();
            }
        }
        private global::System.String _CodiceIva;
        partial void OnCodiceIvaChanging(global::System.String value);
        partial void OnCodiceIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DettaglioNota
        {
            get
            {
                return _DettaglioNota;
            }
            set
            {
                OnDettaglioNotaChanging(value);
                ReportPropertyChanging("DettaglioNota");
                _DettaglioNota = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DettaglioNota");
                OnDettaglioNotaChanged();
            }
        }
        private global::System.String _DettaglioNota;
        partial void OnDettaglioNotaChanging(global::System.String value);
        partial void OnDettaglioNotaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM2
        {
            get
            {
                return _UM2;
            }
            set
            {
                OnUM2Changing(value);
                ReportPropertyChanging("UM2");
                _UM2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM2");
                OnUM2Changed();
            }
        }
        private global::System.String _UM2;
        partial void OnUM2Changing(global::System.String value);
        partial void OnUM2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Quantita2
        {
            get
            {
                return _Quantita2;
            }
            set
            {
                OnQuantita2Changing(value);
                ReportPropertyChanging("Quantita2");
                _Quantita2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita2");
                OnQuantita2Changed();
            }
        }
        private Nullable<global::System.Double> _Quantita2;
        partial void OnQuantita2Changing(Nullable<global::System.Double> value);
        partial void OnQuantita2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                OndataAggChanging(value);
                ReportPropertyChanging("dataAgg");
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
                OndataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
        partial void OndataAggChanging(Nullable<global::System.DateTime> value);
        partial void OndataAggChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Annotazioni
        {
            get
            {
                return _Annotazioni;
            }
            set
            {
                OnAnnotazioniChanging(value);
                ReportPropertyChanging("Annotazioni");
                _Annotazioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Annotazioni");
                OnAnnotazioniChanged();
            }
        }
        private global::System.String _Annotazioni;
        partial void OnAnnotazioniChanging(global::System.String value);
        partial void OnAnnotazioniChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idMultiRow
        {
            get
            {
                return _idMultiRow;
            }
            set
            {
                OnidMultiRowChanging(value);
                ReportPropertyChanging("idMultiRow");
                _idMultiRow = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMultiRow");
                OnidMultiRowChanged();
            }
        }
        private Nullable<global::System.Int32> _idMultiRow;
        partial void OnidMultiRowChanging(Nullable<global::System.Int32> value);
        partial void OnidMultiRowChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> TotaleNettoSconto
        {
            get
            {
                return _TotaleNettoSconto;
            }
            set
            {
                OnTotaleNettoScontoChanging(value);
                ReportPropertyChanging("TotaleNettoSconto");
                _TotaleNettoSconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotaleNettoSconto");
                OnTotaleNettoScontoChanged();
            }
        }
        private Nullable<global::System.Double> _TotaleNettoSconto;
        partial void OnTotaleNettoScontoChanging(Nullable<global::System.Double> value);
        partial void OnTotaleNettoScontoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Imponibile
        {
            get
            {
                return _Imponibile;
            }
            set
            {
                OnImponibileChanging(value);
                ReportPropertyChanging("Imponibile");
                _Imponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Imponibile");
                OnImponibileChanged();
            }
        }
        private Nullable<global::System.Double> _Imponibile;
        partial void OnImponibileChanging(Nullable<global::System.Double> value);
        partial void OnImponibileChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Iva
        {
            get
            {
                return _Iva;
            }
            set
            {
                OnIvaChanging(value);
                ReportPropertyChanging("Iva");
                _Iva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Iva");
                OnIvaChanged();
            }
        }
        private Nullable<global::System.Double> _Iva;
        partial void OnIvaChanging(Nullable<global::System.Double> value);
        partial void OnIvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                _Volume = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        private Nullable<global::System.Double> _Volume;
        partial void OnVolumeChanging(Nullable<global::System.Double> value);
        partial void OnVolumeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Peso
        {
            get
            {
                return _Peso;
            }
            set
            {
                OnPesoChanging(value);
                ReportPropertyChanging("Peso");
                _Peso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peso");
                OnPesoChanged();
            }
        }
        private Nullable<global::System.Double> _Peso;
        partial void OnPesoChanging(Nullable<global::System.Double> value);
        partial void OnPesoChanged();

        #endregion
    
    }

    #endregion
    
}
