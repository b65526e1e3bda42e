/*
 * Defines the tabDatiUlteriori_Dati entity, a row keyed by an integer id. The row holds one value
 * spread over typed slots (text, memo, boolean, date, integer, double), along with reference ids,
 * creation and update timestamps, two description ids and an image string. Scalar setters run the
 * sequence Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, Changed
 * hook. The row links to one tabDatiUlteriori_DefinizioneDati through the
 * FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati relationship, exposed both as an
 * EntityReference and as a direct navigation property. Both go through the RelationshipManager
 * with the same relationship name and role, so they see the same related object. Instances come
 * from CreatetabDatiUlteriori_Dati or from ObjectContext queries.
 */
using System;
using System.Data.OleDb;
using System.Data.Objects.DataClasses;
using System.ComponentModel;

namespace Due.Data
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_Dati")]
    public partial class tabDatiUlteriori_Dati: EntityObject
    {
        /// <summary>
        /// Crea istanza di tabDatiUlteriori_Dati.
        /// </summary>
        /// <param name="id">Valore iniziale della proprietà id</param>
        public static tabDatiUlteriori_Dati CreatetabDatiUlteriori_Dati(global::System.Int32 id)
        {
            // Only id is assigned, and every value slot starts as null. With id 0, the setter's
            // guard finds the field already at 0 and skips the hooks and notifications.
            tabDatiUlteriori_Dati tabDatiUlteriori_Dati = new tabDatiUlteriori_Dati();
            tabDatiUlteriori_Dati.id = id;
             return tabDatiUlteriori_Dati;
        }

        #region Primitive Properties

        /// <summary>
        /// id is the entity key that the context uses to identify and track the row. Two attached
        /// rows of this type in one context cannot share the same id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current key does nothing. Any other value is reported to the
                // tracker, which refuses a key change on an attached entity.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. In this class it is written only through the setter above.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// Optional hooks. Calls to these are removed when no other part of the partial class
        /// implements them.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> idRiferimento
        {
            get
            {
                return _idRiferimento;
            }
            set
            {
                // This setter has no equality guard, so reassigning the same value still marks
                // idRiferimento as modified.
                OnidRiferimentoChanging(value);
                ReportPropertyChanging("idRiferimento");
                _idRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRiferimento");
                OnidRiferimentoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idRiferimento;
        partial void OnidRiferimentoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidRiferimentoChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> idTipoTabella
        {
            get
            {
                return _idTipoTabella;
            }
            set
            {
                OnidTipoTabellaChanging(value);
                ReportPropertyChanging("idTipoTabella");
                // For nullable integers, SetValidValue passes the value, including null, through
                // unchanged.
                _idTipoTabella = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoTabella");
                OnidTipoTabellaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idTipoTabella;
        partial void OnidTipoTabellaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidTipoTabellaChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> idDefinizioneDatoUlteriore
        {
            get
            {
                return _idDefinizioneDatoUlteriore;
            }
            set
            {
                OnidDefinizioneDatoUlterioreChanging(value);
                ReportPropertyChanging("idDefinizioneDatoUlteriore");
                // Nullable, so a row can be stored without this id; null is kept as null.
                _idDefinizioneDatoUlteriore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDefinizioneDatoUlteriore");
                OnidDefinizioneDatoUlterioreChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idDefinizioneDatoUlteriore;
        partial void OnidDefinizioneDatoUlterioreChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidDefinizioneDatoUlterioreChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ValoreText
        {
            get
            {
                return _ValoreText;
            }
            set
            {
                OnValoreTextChanging(value);
                ReportPropertyChanging("ValoreText");
                // Passing true lets SetValidValue accept null for this string. The class sets no
                // length limit, so any limit is enforced outside it.
                _ValoreText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreText");
                OnValoreTextChanged();
            }
        }
        private global::System.String _ValoreText;
        partial void OnValoreTextChanging(global::System.String value);
        partial void OnValoreTextChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ValoreMemo
        {
            get
            {
                return _ValoreMemo;
            }
            set
            {
                OnValoreMemoChanging(value);
                ReportPropertyChanging("ValoreMemo");
                // ValoreMemo is handled exactly like ValoreText: any string or null is stored as
                // given.
                _ValoreMemo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreMemo");
                OnValoreMemoChanged();
            }
        }
        private global::System.String _ValoreMemo;
        partial void OnValoreMemoChanging(global::System.String value);
        partial void OnValoreMemoChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> ValoreBoolean
        {
            get
            {
                return _ValoreBoolean;
            }
            set
            {
                OnValoreBooleanChanging(value);
                ReportPropertyChanging("ValoreBoolean");
                // This slot has three states: true, false or null. A row from the factory method
                // starts at null.
                _ValoreBoolean = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreBoolean");
                OnValoreBooleanChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _ValoreBoolean;
        partial void OnValoreBooleanChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnValoreBooleanChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ValoreDate
        {
            get
            {
                return _ValoreDate;
            }
            set
            {
                OnValoreDateChanging(value);
                ReportPropertyChanging("ValoreDate");
                // The Valore slots are independent, and setting one does not clear the others. A
                // row can therefore hold values in several slots at once, for example both
                // ValoreText and ValoreDate.
                _ValoreDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreDate");
                OnValoreDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ValoreDate;
        partial void OnValoreDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnValoreDateChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ValoreLong
        {
            get
            {
                return _ValoreLong;
            }
            set
            {
                OnValoreLongChanging(value);
                ReportPropertyChanging("ValoreLong");
                // ValoreLong holds a Nullable<Int32>, so its range is −2,147,483,648 to
                // 2,147,483,647. A caller holding a 64-bit value must cast it explicitly and check
                // the range itself.
                _ValoreLong = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreLong");
                OnValoreLongChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ValoreLong;
        partial void OnValoreLongChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnValoreLongChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> ValoreFloat
        {
            get
            {
                return _ValoreFloat;
            }
            set
            {
                OnValoreFloatChanging(value);
                ReportPropertyChanging("ValoreFloat");
                // ValoreFloat holds a Nullable<Double>. SetValidValue passes the value through,
                // including NaN or an infinity, without checking it.
                _ValoreFloat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreFloat");
                OnValoreFloatChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _ValoreFloat;
        partial void OnValoreFloatChanging(global::System.Nullable<global::System.Double> value);
        partial void OnValoreFloatChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                // DataCreaz and DataAgg are set only when a caller assigns them. This class stamps
                // no current time on insert or update.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                // The name passed to the tracker must match the model's spelling, DataAgg with a
                // capital D, for the change to be recorded against the right member.
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Any string or null is stored. This class does not fill it in automatically.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                // DescriptionID and Description2ID are plain nullable integers. This class
                // declares no navigation property for them, so assigning one neither loads nor
                // checks a related row.
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DescriptionID;
        partial void OnDescriptionIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDescriptionIDChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Description2ID
        {
            get
            {
                return _Description2ID;
            }
            set
            {
                OnDescription2IDChanging(value);
                ReportPropertyChanging("Description2ID");
                _Description2ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Description2ID");
                OnDescription2IDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Description2ID;
        partial void OnDescription2IDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDescription2IDChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ImageURI
        {
            get
            {
                return _ImageURI;
            }
            set
            {
                OnImageURIChanging(value);
                ReportPropertyChanging("ImageURI");
                // ImageURI is kept as a plain string. No URI parsing or validation happens here,
                // so malformed text is stored unchanged.
                _ImageURI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageURI");
                OnImageURIChanged();
            }
        }
        private global::System.String _ImageURI;
        partial void OnImageURIChanging(global::System.String value);
        partial void OnImageURIChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Exposes the EntityReference for the definition link, hidden from property grids by
        /// Browsable(false). The getter asks the RelationshipManager for the reference by
        /// relationship name and target role. It returns the reference object even when no related
        /// entity is loaded, so callers can check IsLoaded or call Load on it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDatiReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati");
            }
            set
            {
                // A null assignment is ignored, so it leaves the existing reference in place. A
                // non-null reference is adopted through InitializeRelatedReference, which attaches
                // a separately constructed EntityReference, such as one produced by
                // deserialization, to this entity's relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XML and SOAP serializers from following this link into the
        /// related entity. The data contract serializer still includes it as a DataMember.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati")]
        public tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati
        {
            get
            {
                // Returns the Value of the same EntityReference. The value is null both when no
                // definition is related and when the related entity has not been loaded, so null
                // alone does not show that the row lacks a definition.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value;
            }
            // Assigning a non-null entity makes it the related definition, and the tracker records
            // the relationship change. Assigning null removes the current link, unlike the
            // Reference setter above, which ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value = value;
            }
        }
        #endregion
    }
}
