#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale_Presenze")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabPersonale_Presenze : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabPersonale_Presenze object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabPersonale_Presenze CreatetabPersonale_Presenze(global::System.Int64 id)
        {
            tabPersonale_Presenze tabPersonale_Presenze = new tabPersonale_Presenze();
            tabPersonale_Presenze.id = id;
            return tabPersonale_Presenze;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int64 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdPersonale
        {
            get
            {
                return _IdPersonale;
            }
            set
            {
                ReportPropertyChanging("IdPersonale");
                _IdPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdPersonale");
            }
        }
        private Nullable<global::System.Int32> _IdPersonale;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoPresenza
        {
            get
            {
                return _idTipoPresenza;
            }
            set
            {
                ReportPropertyChanging("idTipoPresenza");
                _idTipoPresenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoPresenza");
            }
        }
        private Nullable<global::System.Int32> _idTipoPresenza;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraInizio_Teorica
        {
            get
            {
                return _DataPresenzaOraInizio_Teorica;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraInizio_Teorica");
                _DataPresenzaOraInizio_Teorica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraInizio_Teorica");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenzaOraInizio_Teorica;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraFine_Teorica
        {
            get
            {
                return _DataPresenzaOraFine_Teorica;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraFine_Teorica");
                _DataPresenzaOraFine_Teorica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraFine_Teorica");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenzaOraFine_Teorica;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenza_Teorica
        {
            get
            {
                return _DataPresenza_Teorica;
            }
            set
            {
                ReportPropertyChanging("DataPresenza_Teorica");
                _DataPresenza_Teorica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenza_Teorica");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenza_Teorica;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OraInizio_Teorica
        {
            get
            {
                return _OraInizio_Teorica;
            }
            set
            {
                ReportPropertyChanging("OraInizio_Teorica");
                _OraInizio_Teorica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraInizio_Teorica");
            }
        }
        private global::System.String _OraInizio_Teorica;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OraFine_Teorica
        {
            get
            {
                return _OraFine_Teorica;
            }
            set
            {
                ReportPropertyChanging("OraFine_Teorica");
                _OraFine_Teorica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraFine_Teorica");
            }
        }
        private global::System.String _OraFine_Teorica;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraInizio
        {
            get
            {
                return _DataPresenzaOraInizio;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraInizio");
                _DataPresenzaOraInizio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraInizio");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenzaOraInizio;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraFine
        {
            get
            {
                return _DataPresenzaOraFine;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraFine");
                _DataPresenzaOraFine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraFine");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenzaOraFine;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenza
        {
            get
            {
                return _DataPresenza;
            }
            set
            {
                ReportPropertyChanging("DataPresenza");
                _DataPresenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenza");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenza;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OraInizio
        {
            get
            {
                return _OraInizio;
            }
            set
            {
                ReportPropertyChanging("OraInizio");
                _OraInizio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraInizio");
            }
        }
        private global::System.String _OraInizio;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OraFine
        {
            get
            {
                return _OraFine;
            }
            set
            {
                ReportPropertyChanging("OraFine");
                _OraFine = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraFine");
            }
        }
        private global::System.String _OraFine;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        private global::System.String _Descrizione;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OreOrdinario
        {
            get
            {
                return _OreOrdinario;
            }
            set
            {
                ReportPropertyChanging("OreOrdinario");
                _OreOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreOrdinario");
            }
        }
        private Nullable<global::System.Int32> _OreOrdinario;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MinutiOrdinario
        {
            get
            {
                return _MinutiOrdinario;
            }
            set
            {
                ReportPropertyChanging("MinutiOrdinario");
                _MinutiOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiOrdinario");
            }
        }
        private Nullable<global::System.Int32> _MinutiOrdinario;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OreStraordinario
        {
            get
            {
                return _OreStraordinario;
            }
            set
            {
                ReportPropertyChanging("OreStraordinario");
                _OreStraordinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreStraordinario");
            }
        }
        private Nullable<global::System.Int32> _OreStraordinario;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MinutiStraordinario
        {
            get
            {
                return _MinutiStraordinario;
            }
            set
            {
                ReportPropertyChanging("MinutiStraordinario");
                _MinutiStraordinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiStraordinario");
            }
        }
        private Nullable<global::System.Int32> _MinutiStraordinario;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IsMattinoPomeriggio
        {
            get
            {
                return _IsMattinoPomeriggio;
            }
            set
            {
                ReportPropertyChanging("IsMattinoPomeriggio");
                _IsMattinoPomeriggio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IsMattinoPomeriggio");
            }
        }
        private global::System.String _IsMattinoPomeriggio;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> OreAltro
        {
            get
            {
                return _OreAltro;
            }
            set
            {
                ReportPropertyChanging("OreAltro");
                _OreAltro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreAltro");
            }
        }
        private Nullable<global::System.Double> _OreAltro;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> MinutiAltro
        {
            get
            {
                return _MinutiAltro;
            }
            set
            {
                ReportPropertyChanging("MinutiAltro");
                _MinutiAltro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiAltro");
            }
        }
        private Nullable<global::System.Double> _MinutiAltro;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteCreaz
        {
            get
            {
                return _UtenteCreaz;
            }
            set
            {
                ReportPropertyChanging("UtenteCreaz");
                _UtenteCreaz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteCreaz");
            }
        }
        private global::System.String _UtenteCreaz;
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale_Spese")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabPersonale_Spese : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabPersonale_Spese object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabPersonale_Spese CreatetabPersonale_Spese(global::System.Int64 id)
        {
            tabPersonale_Spese tabPersonale_Spese = new tabPersonale_Spese();
            tabPersonale_Spese.id = id;
            return tabPersonale_Spese;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int64 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idPersonale
        {
            get
            {
                return _idPersonale;
            }
            set
            {
                ReportPropertyChanging("idPersonale");
                _idPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPersonale");
            }
        }
        private Nullable<global::System.Int32> _idPersonale;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenza
        {
            get
            {
                return _DataPresenza;
            }
            set
            {
                ReportPropertyChanging("DataPresenza");
                _DataPresenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenza");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenza;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoSpesa
        {
            get
            {
                return _idTipoSpesa;
            }
            set
            {
                ReportPropertyChanging("idTipoSpesa");
                _idTipoSpesa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoSpesa");
            }
        }
        private Nullable<global::System.Int32> _idTipoSpesa;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        private global::System.String _Descrizione;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoSpesa
        {
            get
            {
                return _CostoSpesa;
            }
            set
            {
                ReportPropertyChanging("CostoSpesa");
                _CostoSpesa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoSpesa");
            }
        }
        private Nullable<global::System.Double> _CostoSpesa;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        #endregion
    
    }

    #endregion
}
