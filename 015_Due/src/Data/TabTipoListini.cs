/*
 * Defines TabTipoListini, an Entity Framework entity class whose instances the framework builds
 * from rows and tracks for saving. Each scalar property keeps its value in a private backing
 * field. Every setter wraps the assignment in ReportPropertyChanging and ReportPropertyChanged,
 * which lets the owning object context mark the member as modified. The tabPrezziVenditas property
 * keeps no field. It reaches the related tabPrezziVendita rows through the relationship manager,
 * under the association FK_tabPrezziVendita_TabTipoListini. CreateTabTipoListini is the shortcut
 * for building a new instance that has every non-nullable member set.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Setting IsReference on the data contract makes serialization keep object identity. A list
    /// and its related price rows refer to each other, and without identity that cycle would
    /// recurse without end. The Edm attribute maps this class to the conceptual type of the same
    /// name in Due.Data.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabTipoListini")]
    public class TabTipoListini : EntityObject
    {
        /// <summary>
        /// Only the members marked IsNullable = false are taken as parameters, and the nullable
        /// ones stay null. Because of the object initializer, each assignment runs through its
        /// property setter, so change notifications fire even before the entity is attached. For
        /// example, CreateTabTipoListini(3, true, false, false, true) gives IdListino 3,
        /// predefinito true and toPrint true, with NomeListino and the dates left null.
        /// </summary>
        public static TabTipoListini CreateTabTipoListini(int idListino, bool predefinito, bool isWeb, bool isWebDefault, bool toPrint)
        {
            return new TabTipoListini
                        {
                            IdListino = idListino,
                            predefinito = predefinito,
                            IsWeb = isWeb,
                            IsWebDefault = isWebDefault,
                            toPrint = toPrint
            };
        }

        /// <summary>
        /// IdListino is the entity key, as EntityKeyProperty = true shows, so it identifies the row
        /// within the context.
        /// </summary>
        private int _IdListino;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int IdListino
        {
            get
            {
                return this._IdListino;
            }
            set
            {
                // Unlike the other setters, this one reports a change only when the value really
                // differs. Assigning the same key again therefore raises no notification, and the
                // tracker does not treat the key as touched.
                if (this._IdListino != value)
                {
                    // The order matters. Changing is reported before the field is written and
                    // Changed after it, so the tracker can see the old value before it is
                    // replaced.
                    this.ReportPropertyChanging("IdListino");
                    this._IdListino = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdListino");
                }
            }
        }

        private string _NomeListino;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string NomeListino
        {
            get
            {
                return this._NomeListino;
            }
            set
            {
                // There is no equality check here. Assigning the same name again still reports a
                // change, so the tracker can mark the property modified even though the value did
                // not change.
                this.ReportPropertyChanging("NomeListino");
                // Passing true to SetValidValue states that null is allowed, which matches
                // IsNullable = true on the attribute. A null name is therefore stored as it is,
                // with no exception.
                this._NomeListino = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeListino");
            }
        }

        /// <summary>
        /// The creation date and time are two separate nullable DateTime values. This class keeps
        /// nothing that ties one to the other, so either can be null alone.
        /// </summary>
        private Nullable<System.DateTime> _DataCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataCreaz
        {
            get
            {
                return this._DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                this._DataCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }

        private Nullable<System.DateTime> _OraCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> OraCreaz
        {
            get
            {
                return this._OraCreaz;
            }
            set
            {
                this.ReportPropertyChanging("OraCreaz");
                this._OraCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }

        /// <summary>
        /// DataAgg and OraAgg follow the same pattern as the creation pair. They are independent
        /// nullable values, and this class does not set them automatically on change.
        /// </summary>
        private Nullable<System.DateTime> _DataAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataAgg
        {
            get
            {
                return this._DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                this._DataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }

        private Nullable<System.DateTime> _OraAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> OraAgg
        {
            get
            {
                return this._OraAgg;
            }
            set
            {
                this.ReportPropertyChanging("OraAgg");
                this._OraAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }

        private string _note_listino;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string note_listino
        {
            get
            {
                return this._note_listino;
            }
            set
            {
                this.ReportPropertyChanging("note_listino");
                this._note_listino = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("note_listino");
            }
        }

        private string _tipoListino;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string tipoListino
        {
            get
            {
                return this._tipoListino;
            }
            set
            {
                this.ReportPropertyChanging("tipoListino");
                this._tipoListino = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipoListino");
            }
        }

        /// <summary>
        /// predefinito is non-nullable, as IsNullable = false shows, so a fresh instance holds
        /// false until it is set. That is why the factory asks for it.
        /// </summary>
        private bool _predefinito;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool predefinito
        {
            get
            {
                return this._predefinito;
            }
            set
            {
                this.ReportPropertyChanging("predefinito");
                this._predefinito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("predefinito");
            }
        }

        /// <summary>
        /// Locked is a free-form nullable string. This class applies no format or lock logic to it.
        /// </summary>
        private string _Locked;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Locked
        {
            get
            {
                return this._Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                this._Locked = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }

        /// <summary>
        /// DataInizioVal and DataFineVal are not checked against each other. A start date after the
        /// end date is stored without complaint, as is a null on either side.
        /// </summary>
        private Nullable<System.DateTime> _DataInizioVal;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataInizioVal
        {
            get
            {
                return this._DataInizioVal;
            }
            set
            {
                this.ReportPropertyChanging("DataInizioVal");
                this._DataInizioVal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataInizioVal");
            }
        }

        private Nullable<System.DateTime> _DataFineVal;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataFineVal
        {
            get
            {
                return this._DataFineVal;
            }
            set
            {
                this.ReportPropertyChanging("DataFineVal");
                this._DataFineVal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataFineVal");
            }
        }

        private string _UtenteUltimoAccesso;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return this._UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                this._UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }

        /// <summary>
        /// This is a nullable int, so an unset value stays null rather than 0.
        /// </summary>
        private Nullable<int> _idTipoValenza;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> idTipoValenza
        {
            get
            {
                return this._idTipoValenza;
            }
            set
            {
                this.ReportPropertyChanging("idTipoValenza");
                this._idTipoValenza = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoValenza");
            }
        }

        private Nullable<bool> _NascondiMenoImportante;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> NascondiMenoImportante
        {
            get
            {
                return this._NascondiMenoImportante;
            }
            set
            {
                this.ReportPropertyChanging("NascondiMenoImportante");
                this._NascondiMenoImportante = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NascondiMenoImportante");
            }
        }

        /// <summary>
        /// Valuta accepts null, which SetValidValue allows because its second argument is true.
        /// This class does not check the content of the string.
        /// </summary>
        private string _Valuta;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Valuta
        {
            get
            {
                return this._Valuta;
            }
            set
            {
                this.ReportPropertyChanging("Valuta");
                this._Valuta = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Valuta");
            }
        }

        /// <summary>
        /// IsWeb, IsWebDefault and toPrint are non-nullable booleans. Each one starts as false on a
        /// new instance, and each is a required parameter of the factory.
        /// </summary>
        private bool _IsWeb;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool IsWeb
        {
            get
            {
                return this._IsWeb;
            }
            set
            {
                this.ReportPropertyChanging("IsWeb");
                this._IsWeb = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsWeb");
            }
        }

        private bool _IsWebDefault;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool IsWebDefault
        {
            get
            {
                return this._IsWebDefault;
            }
            set
            {
                this.ReportPropertyChanging("IsWebDefault");
                this._IsWebDefault = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsWebDefault");
            }
        }

        private bool _toPrint;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool toPrint
        {
            get
            {
                return this._toPrint;
            }
            set
            {
                this.ReportPropertyChanging("toPrint");
                this._toPrint = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("toPrint");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this collection.
        /// DataMember still includes it in data contract serialization. The navigation attribute
        /// ties the property to the association and to the tabPrezziVendita role.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabPrezziVendita_TabTipoListini", "tabPrezziVendita")]
        public EntityCollection<tabPrezziVendita> tabPrezziVenditas
        {
            get
            {
                // The getter asks the relationship manager each time it runs. The collection lives
                // there, not in a field of this class, and the association name must be fully
                // qualified with the Due.Data namespace.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabPrezziVendita>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "tabPrezziVendita");
            }
            set
            {
                // A null assignment is ignored and leaves the existing collection in place. Only a
                // non-null collection is handed to InitializeRelatedCollection, which connects it
                // as the related end of this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabPrezziVendita>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "tabPrezziVendita", value);
                }
            }
        }
    }
}
