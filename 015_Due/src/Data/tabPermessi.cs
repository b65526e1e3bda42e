/*
 * Maps one permission row, identified by a group id plus an operation code, to an Entity Framework
 * entity holding a nullable enable flag, a last user and an update date. Scalar setters bracket
 * each write with change notifications to the object context; the two key setters skip them when
 * the value is unchanged. The group link is exposed twice over one relationship-manager entry.
 * tabGruppi gives the related group object, while tabGruppiReference gives the EntityReference
 * that carries it, so both see the same relationship.
 */
namespace Due.Data
{
    #region Contesti

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPermessi")]
    [global::System.Serializable()]
    public class tabPermessi : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabPermessi object.
        /// </summary>
        /// <param name="iDGruppo">Initial value of the IDGruppo property.</param>
        /// <param name="codiceOperazione">Initial value of the CodiceOperazione property.</param>
        public static tabPermessi CreatetabPermessi(int iDGruppo, int codiceOperazione)
        {
            tabPermessi tabPermessi = new tabPermessi();
            tabPermessi.IDGruppo = iDGruppo;
            // Both key parts are needed because the key is composite. For example,
            // CreatetabPermessi(3, 7) gives the key (IDGruppo=3, CodiceOperazione=7), and a row
            // with 3 and 8 is a separate entity.
            tabPermessi.CodiceOperazione = codiceOperazione;
            return tabPermessi;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IDGruppo
        {
            get
            {
                return _IDGruppo;
            }
            set
            {
                if (_IDGruppo != value)
                {
                    ReportPropertyChanging("IDGruppo");
                    _IDGruppo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDGruppo");
                }
            }
        }
        private int _IDGruppo;
        
        /// <summary>
        /// This is the second half of the composite key: identity depends on both values together,
        /// so neither is unique alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int CodiceOperazione
        {
            get
            {
                return _CodiceOperazione;
            }
            set
            {
                // As with IDGruppo, reassigning the current code raises no notification.
                if (_CodiceOperazione != value)
                {
                    ReportPropertyChanging("CodiceOperazione");
                    _CodiceOperazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CodiceOperazione");
                }
            }
        }
        private int _CodiceOperazione;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<bool> Abilita
        {
            get
            {
                return _Abilita;
            }
            set
            {
                ReportPropertyChanging("Abilita");
                _Abilita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Abilita");
            }
        }
        private global::System.Nullable<bool> _Abilita;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                // The true flag lets SetValidValue accept a null user name.
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
        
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
                ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related group out of XML and SOAP output, while
        /// DataMember leaves it in data-contract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabPermessi_tabGruppi", "tabGruppi")]
        public global::Due.Data.tabGruppi tabGruppi
        {
            get
            {
                // This returns the reference's Value. It is null both when no group is related and
                // when the related group is not loaded into the context, so use tabGruppiReference
                // to tell these apart.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.tabGruppi>("Due.Data.FK_tabPermessi_tabGruppi", "tabGruppi").Value;
            }
            // Assigning a group sets the reference's Value, which links this permission to it in
            // the context. Assigning null clears the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.tabGruppi>("Due.Data.FK_tabPermessi_tabGruppi", "tabGruppi").Value = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides the reference from designer property grids, though DataMember
        /// still serializes it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.tabGruppi> tabGruppiReference
        {
            get
            {
                // It uses the same association and role strings as tabGruppi, so it returns the
                // EntityReference whose Value that property reads and writes.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.tabGruppi>("Due.Data.FK_tabPermessi_tabGruppi", "tabGruppi");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is passed to
                // InitializeRelatedReference as this entity's end of the association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.tabGruppi>("Due.Data.FK_tabPermessi_tabGruppi", "tabGruppi", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
