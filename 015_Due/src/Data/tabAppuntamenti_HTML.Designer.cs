using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Due.Data
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabAppuntamenti_HTML")]
    public partial class tabAppuntamenti_HTML : EntityObject
    {
        public static tabAppuntamenti_HTML CreatetabAppuntamenti_HTML(int id)
        {
            tabAppuntamenti_HTML tabAppuntamenti_HTML = new tabAppuntamenti_HTML();
            tabAppuntamenti_HTML.id = id;
            return tabAppuntamenti_HTML;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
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
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idAppuntamento
        {
            get
            {
                return _idAppuntamento;
            }
            set
            {
                OnidAppuntamentoChanging(value);
                ReportPropertyChanging("idAppuntamento");
                _idAppuntamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAppuntamento");
                OnidAppuntamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idAppuntamento;
        partial void OnidAppuntamentoChanging(Nullable<global::System.Int32> value);
        partial void OnidAppuntamentoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.String _Type;
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TextValue
        {
            get
            {
                return _TextValue;
            }
            set
            {
                OnTextValueChanging(value);
                ReportPropertyChanging("TextValue");
                _TextValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TextValue");
                OnTextValueChanged();
            }
        }
        private global::System.String _TextValue;
        partial void OnTextValueChanging(global::System.String value);
        partial void OnTextValueChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> BoolValue
        {
            get
            {
                return _BoolValue;
            }
            set
            {
                OnBoolValueChanging(value);
                ReportPropertyChanging("BoolValue");
                _BoolValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BoolValue");
                OnBoolValueChanged();
            }
        }
        private Nullable<global::System.Boolean> _BoolValue;
        partial void OnBoolValueChanging(Nullable<global::System.Boolean> value);
        partial void OnBoolValueChanged();
    }
}
