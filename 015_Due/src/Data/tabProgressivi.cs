/*
 * Maps a row of tabProgressivi, whose entity key is the combination of AnnoProgressivo, Causale
 * and Prefisso, with a nullable Numero and a last-user field. Setters report changing, store
 * through StructuralObject.SetValidValue and report changed so Entity Framework tracks edits. The
 * three key setters act only when the value differs.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabProgressivi")]
    public class tabProgressivi : EntityObject
    {
        /// <summary>
        /// Sets all three key parts on a detached instance, and Numero stays null. A new instance
        /// starts with null Causale and Prefisso, so passing null for either fails the inequality
        /// test and is left in place without reaching the non-null check.
        /// </summary>
        public static tabProgressivi CreatetabProgressivi(int annoProgressivo, string causale, string prefisso)
        {
            tabProgressivi tabProgressivi = new tabProgressivi();
            tabProgressivi.AnnoProgressivo = annoProgressivo;
            tabProgressivi.Causale = causale;
            tabProgressivi.Prefisso = prefisso;
            return tabProgressivi;
        }
        private int _AnnoProgressivo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int AnnoProgressivo
        {
            get
            {
                return _AnnoProgressivo;
            }
            set
            {
                if (_AnnoProgressivo != value)
                {
                    ReportPropertyChanging("AnnoProgressivo");
                    _AnnoProgressivo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AnnoProgressivo");
                }
            }
        }
        private string _Causale;
        /// <summary>
        /// Second key part. Changing any key part of a tracked entity outside the added state is
        /// refused by Entity Framework at the changing notification.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Causale
        {
            get
            {
                return _Causale;
            }
            set
            {
                if (_Causale != value)
                {
                    ReportPropertyChanging("Causale");
                    // The false argument makes SetValidValue throw on null, since this key column
                    // is declared non-nullable.
                    _Causale = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Causale");
                }
            }
        }
        private Nullable<int> _Numero;
        /// <summary>
        /// Nullable, so a fresh row has no number until one is assigned. Nothing in this class
        /// increments or computes it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                ReportPropertyChanging("Numero");
                _Numero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Numero");
            }
        }
        private string _Prefisso;
        /// <summary>
        /// Third key part, guarded and validated the same way as Causale, so a different non-null
        /// value is required for any change to be reported.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Prefisso
        {
            get
            {
                return _Prefisso;
            }
            set
            {
                if (_Prefisso != value)
                {
                    ReportPropertyChanging("Prefisso");
                    _Prefisso = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Prefisso");
                }
            }
        }
        private string _UtenteUltimoAccesso;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string UtenteUltimoAccesso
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
    }
}
