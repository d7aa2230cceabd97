using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]

namespace dblib
{
        #region Entities

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="SYS_YNflag")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class SYS_YNflag : EntityObject
        {
            #region Factory Method
    
            /// <summary>
            /// Create a new SYS_YNflag object.
            /// </summary>
            /// <param name="cODE_ID">Initial value of the CODE_ID property.</param>
            public static SYS_YNflag CreateSYS_YNflag(global::System.String cODE_ID)
            {
                SYS_YNflag sYS_YNflag = new SYS_YNflag();
                sYS_YNflag.CODE_ID = cODE_ID;
                return sYS_YNflag;
            }

            #endregion
            #region Primitive Properties
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String CODE_ID
            {
                get
                {
                    return _CODE_ID;
                }
                set
                {
                    if (_CODE_ID != value || value == null)
                    {
                        OnCODE_IDChanging(value);
                        ReportPropertyChanging("CODE_ID");
                        _CODE_ID = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("CODE_ID");
                        OnCODE_IDChanged();
                    }
                }
            }
            private global::System.String _CODE_ID;
            partial void OnCODE_IDChanging(global::System.String value);
            partial void OnCODE_IDChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String CODE_TEXT
            {
                get
                {
                    return _CODE_TEXT;
                }
                set
                {
                    OnCODE_TEXTChanging(value);
                    ReportPropertyChanging("CODE_TEXT");
                    _CODE_TEXT = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("CODE_TEXT");
                    OnCODE_TEXTChanged();
                }
            }
            private global::System.String _CODE_TEXT;
            partial void OnCODE_TEXTChanging(global::System.String value);
            partial void OnCODE_TEXTChanged();

            #endregion

    
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="SYS_ZIP32")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class SYS_ZIP32 : EntityObject
        {
            #region Factory Method
    
            /// <summary>
            /// Create a new SYS_ZIP32 object.
            /// </summary>
            /// <param name="msgId">Initial value of the MsgId property.</param>
            public static SYS_ZIP32 CreateSYS_ZIP32(global::System.String msgId)
            {
                SYS_ZIP32 sYS_ZIP32 = new SYS_ZIP32();
                sYS_ZIP32.MsgId = msgId;
                return sYS_ZIP32;
            }

            #endregion
            #region Primitive Properties
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String MsgId
            {
                get
                {
                    return _MsgId;
                }
                set
                {
                    if (_MsgId != value || value == null)
                    {
                        OnMsgIdChanging(value);
                        ReportPropertyChanging("MsgId");
                        _MsgId = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("MsgId");
                        OnMsgIdChanged();
                    }
                }
            }
            private global::System.String _MsgId;
            partial void OnMsgIdChanging(global::System.String value);
            partial void OnMsgIdChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Zip5
            {
                get
                {
                    return _Zip5;
                }
                set
                {
                    OnZip5Changing(value);
                    ReportPropertyChanging("Zip5");
                    _Zip5 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Zip5");
                    OnZip5Changed();
                }
            }
            private global::System.String _Zip5;
            partial void OnZip5Changing(global::System.String value);
            partial void OnZip5Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String City
            {
                get
                {
                    return _City;
                }
                set
                {
                    OnCityChanging(value);
                    ReportPropertyChanging("City");
                    _City = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("City");
                    OnCityChanged();
                }
            }
            private global::System.String _City;
            partial void OnCityChanging(global::System.String value);
            partial void OnCityChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Area
            {
                get
                {
                    return _Area;
                }
                set
                {
                    OnAreaChanging(value);
                    ReportPropertyChanging("Area");
                    _Area = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Area");
                    OnAreaChanged();
                }
            }
            private global::System.String _Area;
            partial void OnAreaChanging(global::System.String value);
            partial void OnAreaChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Road
            {
                get
                {
                    return _Road;
                }
                set
                {
                    OnRoadChanging(value);
                    ReportPropertyChanging("Road");
                    _Road = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Road");
                    OnRoadChanged();
                }
            }
            private global::System.String _Road;
            partial void OnRoadChanging(global::System.String value);
            partial void OnRoadChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Scope
            {
                get
                {
                    return _Scope;
                }
                set
                {
                    OnScopeChanging(value);
                    ReportPropertyChanging("Scope");
                    _Scope = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Scope");
                    OnScopeChanged();
                }
            }
            private global::System.String _Scope;
            partial void OnScopeChanging(global::System.String value);
            partial void OnScopeChanged();

            #endregion

        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="tmprec")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class tmprec : EntityObject
        {
            #region Factory Method
    
            /// <summary>
            /// Create a new tmprec object.
            /// </summary>
            /// <param name="msgId">Initial value of the MsgId property.</param>
            public static tmprec Createtmprec(global::System.String msgId)
            {
                tmprec tmprec = new tmprec();
                tmprec.MsgId = msgId;
                return tmprec;
            }

            #endregion
            #region Primitive Properties
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String MsgId
            {
                get
                {
                    return _MsgId;
                }
                set
                {
                    if (_MsgId != value || value == null)
                    {
                        OnMsgIdChanging(value);
                        ReportPropertyChanging("MsgId");
                        _MsgId = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("MsgId");
                        OnMsgIdChanged();
                    }
                }
            }
            private global::System.String _MsgId;
            partial void OnMsgIdChanging(global::System.String value);
            partial void OnMsgIdChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String comcode
            {
                get
                {
                    return _comcode;
                }
                set
                {
                    OncomcodeChanging(value);
                    ReportPropertyChanging("comcode");
                    _comcode = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("comcode");
                    OncomcodeChanged();
                }
            }
            private global::System.String _comcode;
            partial void OncomcodeChanging(global::System.String value);
            partial void OncomcodeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String ecr_no
            {
                get
                {
                    return _ecr_no;
                }
                set
                {
                    Onecr_noChanging(value);
                    ReportPropertyChanging("ecr_no");
                    _ecr_no = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("ecr_no");
                    Onecr_noChanged();
                }
            }
            private global::System.String _ecr_no;
            partial void Onecr_noChanging(global::System.String value);
            partial void Onecr_noChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String sys_date
            {
                get
                {
                    return _sys_date;
                }
                set
                {
                    Onsys_dateChanging(value);
                    ReportPropertyChanging("sys_date");
                    _sys_date = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("sys_date");
                    Onsys_dateChanged();
                }
            }
            private global::System.String _sys_date;
            partial void Onsys_dateChanging(global::System.String value);
            partial void Onsys_dateChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String sys_time
            {
                get
                {
                    return _sys_time;
                }
                set
                {
                    Onsys_timeChanging(value);
                    ReportPropertyChanging("sys_time");
                    _sys_time = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("sys_time");
                    Onsys_timeChanged();
                }
            }
            private global::System.String _sys_time;
            partial void Onsys_timeChanging(global::System.String value);
            partial void Onsys_timeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String trn_date
            {
                get
                {
                    return _trn_date;
                }
                set
                {
                    Ontrn_dateChanging(value);
                    ReportPropertyChanging("trn_date");
                    _trn_date = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("trn_date");
                    Ontrn_dateChanged();
                }
            }
            private global::System.String _trn_date;
            partial void Ontrn_dateChanging(global::System.String value);
            partial void Ontrn_dateChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> trn_count
            {
                get
                {
                    return _trn_count;
                }
                set
                {
                    Ontrn_countChanging(value);
                    ReportPropertyChanging("trn_count");
                    _trn_count = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("trn_count");
                    Ontrn_countChanged();
                }
            }
            private Nullable<global::System.Int32> _trn_count;
            partial void Ontrn_countChanging(Nullable<global::System.Int32> value);
            partial void Ontrn_countChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int16> trn_item
            {
                get
                {
                    return _trn_item;
                }
                set
                {
                    Ontrn_itemChanging(value);
                    ReportPropertyChanging("trn_item");
                    _trn_item = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("trn_item");
                    Ontrn_itemChanged();
                }
            }
            private Nullable<global::System.Int16> _trn_item;
            partial void Ontrn_itemChanging(Nullable<global::System.Int16> value);
            partial void Ontrn_itemChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String invoice_no
            {
                get
                {
                    return _invoice_no;
                }
                set
                {
                    Oninvoice_noChanging(value);
                    ReportPropertyChanging("invoice_no");
                    _invoice_no = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("invoice_no");
                    Oninvoice_noChanged();
                }
            }
            private global::System.String _invoice_no;
            partial void Oninvoice_noChanging(global::System.String value);
            partial void Oninvoice_noChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String sale_type
            {
                get
                {
                    return _sale_type;
                }
                set
                {
                    Onsale_typeChanging(value);
                    ReportPropertyChanging("sale_type");
                    _sale_type = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("sale_type");
                    Onsale_typeChanged();
                }
            }
            private global::System.String _sale_type;
            partial void Onsale_typeChanging(global::System.String value);
            partial void Onsale_typeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String dept_no
            {
                get
                {
                    return _dept_no;
                }
                set
                {
                    Ondept_noChanging(value);
                    ReportPropertyChanging("dept_no");
                    _dept_no = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("dept_no");
                    Ondept_noChanged();
                }
            }
            private global::System.String _dept_no;
            partial void Ondept_noChanging(global::System.String value);
            partial void Ondept_noChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int16> qty
            {
                get
                {
                    return _qty;
                }
                set
                {
                    OnqtyChanging(value);
                    ReportPropertyChanging("qty");
                    _qty = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("qty");
                    OnqtyChanged();
                }
            }
            private Nullable<global::System.Int16> _qty;
            partial void OnqtyChanging(Nullable<global::System.Int16> value);
            partial void OnqtyChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String sku_unit
            {
                get
                {
                    return _sku_unit;
                }
                set
                {
                    Onsku_unitChanging(value);
                    ReportPropertyChanging("sku_unit");
                    _sku_unit = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("sku_unit");
                    Onsku_unitChanged();
                }
            }
            private global::System.String _sku_unit;
            partial void Onsku_unitChanging(global::System.String value);
            partial void Onsku_unitChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> price
            {
                get
                {
                    return _price;
                }
                set
                {
                    OnpriceChanging(value);
                    ReportPropertyChanging("price");
                    _price = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("price");
                    OnpriceChanged();
                }
            }
            private Nullable<global::System.Decimal> _price;
            partial void OnpriceChanging(Nullable<global::System.Decimal> value);
            partial void OnpriceChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> amount
            {
                get
                {
                    return _amount;
                }
                set
                {
                    OnamountChanging(value);
                    ReportPropertyChanging("amount");
                    _amount = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("amount");
                    OnamountChanged();
                }
            }
            private Nullable<global::System.Decimal> _amount;
            partial void OnamountChanging(Nullable<global::System.Decimal> value);
            partial void OnamountChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> dis_amt
            {
                get
                {
                    return _dis_amt;
                }
                set
                {
                    Ondis_amtChanging(value);
                    ReportPropertyChanging("dis_amt");
                    _dis_amt = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("dis_amt");
                    Ondis_amtChanged();
                }
            }
            private Nullable<global::System.Decimal> _dis_amt;
            partial void Ondis_amtChanging(Nullable<global::System.Decimal> value);
            partial void Ondis_amtChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> dis_rate
            {
                get
                {
                    return _dis_rate;
                }
                set
                {
                    Ondis_rateChanging(value);
                    ReportPropertyChanging("dis_rate");
                    _dis_rate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("dis_rate");
                    Ondis_rateChanged();
                }
            }
            private Nullable<global::System.Decimal> _dis_rate;
            partial void Ondis_rateChanging(Nullable<global::System.Decimal> value);
            partial void Ondis_rateChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String credit_card_no
            {
                get
                {
                    return _credit_card_no;
                }
                set
                {
                    Oncredit_card_noChanging(value);
                    ReportPropertyChanging("credit_card_no");
                    _credit_card_no = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("credit_card_no");
                    Oncredit_card_noChanged();
                }
            }
            private global::System.String _credit_card_no;
            partial void Oncredit_card_noChanging(global::System.String value);
            partial void Oncredit_card_noChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String tax_type
            {
                get
                {
                    return _tax_type;
                }
                set
                {
                    Ontax_typeChanging(value);
                    ReportPropertyChanging("tax_type");
                    _tax_type = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("tax_type");
                    Ontax_typeChanged();
                }
            }
            private global::System.String _tax_type;
            partial void Ontax_typeChanging(global::System.String value);
            partial void Ontax_typeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String cel_mark
            {
                get
                {
                    return _cel_mark;
                }
                set
                {
                    Oncel_markChanging(value);
                    ReportPropertyChanging("cel_mark");
                    _cel_mark = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("cel_mark");
                    Oncel_markChanged();
                }
            }
            private global::System.String _cel_mark;
            partial void Oncel_markChanging(global::System.String value);
            partial void Oncel_markChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String store_card_no
            {
                get
                {
                    return _store_card_no;
                }
                set
                {
                    Onstore_card_noChanging(value);
                    ReportPropertyChanging("store_card_no");
                    _store_card_no = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("store_card_no");
                    Onstore_card_noChanged();
                }
            }
            private global::System.String _store_card_no;
            partial void Onstore_card_noChanging(global::System.String value);
            partial void Onstore_card_noChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> market_price
            {
                get
                {
                    return _market_price;
                }
                set
                {
                    Onmarket_priceChanging(value);
                    ReportPropertyChanging("market_price");
                    _market_price = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("market_price");
                    Onmarket_priceChanged();
                }
            }
            private Nullable<global::System.Decimal> _market_price;
            partial void Onmarket_priceChanging(Nullable<global::System.Decimal> value);
            partial void Onmarket_priceChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String promo_type
            {
                get
                {
                    return _promo_type;
                }
                set
                {
                    Onpromo_typeChanging(value);
                    ReportPropertyChanging("promo_type");
                    _promo_type = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("promo_type");
                    Onpromo_typeChanged();
                }
            }
            private global::System.String _promo_type;
            partial void Onpromo_typeChanging(global::System.String value);
            partial void Onpromo_typeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.DateTime> last_update_time
            {
                get
                {
                    return _last_update_time;
                }
                set
                {
                    Onlast_update_timeChanging(value);
                    ReportPropertyChanging("last_update_time");
                    _last_update_time = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("last_update_time");
                    Onlast_update_timeChanged();
                }
            }
            private Nullable<global::System.DateTime> _last_update_time;
            partial void Onlast_update_timeChanging(Nullable<global::System.DateTime> value);
            partial void Onlast_update_timeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String good_no
            {
                get
                {
                    return _good_no;
                }
                set
                {
                    Ongood_noChanging(value);
                    ReportPropertyChanging("good_no");
                    _good_no = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("good_no");
                    Ongood_noChanged();
                }
            }
            private global::System.String _good_no;
            partial void Ongood_noChanging(global::System.String value);
            partial void Ongood_noChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> FN1
            {
                get
                {
                    return _FN1;
                }
                set
                {
                    OnFN1Changing(value);
                    ReportPropertyChanging("FN1");
                    _FN1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FN1");
                    OnFN1Changed();
                }
            }
            private Nullable<global::System.Int32> _FN1;
            partial void OnFN1Changing(Nullable<global::System.Int32> value);
            partial void OnFN1Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> FN2
            {
                get
                {
                    return _FN2;
                }
                set
                {
                    OnFN2Changing(value);
                    ReportPropertyChanging("FN2");
                    _FN2 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FN2");
                    OnFN2Changed();
                }
            }
            private Nullable<global::System.Int32> _FN2;
            partial void OnFN2Changing(Nullable<global::System.Int32> value);
            partial void OnFN2Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> FN3
            {
                get
                {
                    return _FN3;
                }
                set
                {
                    OnFN3Changing(value);
                    ReportPropertyChanging("FN3");
                    _FN3 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FN3");
                    OnFN3Changed();
                }
            }
            private Nullable<global::System.Int32> _FN3;
            partial void OnFN3Changing(Nullable<global::System.Int32> value);
            partial void OnFN3Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> FN4
            {
                get
                {
                    return _FN4;
                }
                set
                {
                    OnFN4Changing(value);
                    ReportPropertyChanging("FN4");
                    _FN4 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FN4");
                    OnFN4Changed();
                }
            }
            private Nullable<global::System.Int32> _FN4;
            partial void OnFN4Changing(Nullable<global::System.Int32> value);
            partial void OnFN4Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> FN5
            {
                get
                {
                    return _FN5;
                }
                set
                {
                    OnFN5Changing(value);
                    ReportPropertyChanging("FN5");
                    _FN5 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FN5");
                    OnFN5Changed();
                }
            }
            private Nullable<global::System.Int32> _FN5;
            partial void OnFN5Changing(Nullable<global::System.Int32> value);
            partial void OnFN5Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String FA1
            {
                get
                {
                    return _FA1;
                }
                set
                {
                    OnFA1Changing(value);
                    ReportPropertyChanging("FA1");
                    _FA1 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FA1");
                    OnFA1Changed();
                }
            }
            private global::System.String _FA1;
            partial void OnFA1Changing(global::System.String value);
            partial void OnFA1Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String FA2
            {
                get
                {
                    return _FA2;
                }
                set
                {
                    OnFA2Changing(value);
                    ReportPropertyChanging("FA2");
                    _FA2 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FA2");
                    OnFA2Changed();
                }
            }
            private global::System.String _FA2;
            partial void OnFA2Changing(global::System.String value);
            partial void OnFA2Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String FA3
            {
                get
                {
                    return _FA3;
                }
                set
                {
                    OnFA3Changing(value);
                    ReportPropertyChanging("FA3");
                    _FA3 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FA3");
                    OnFA3Changed();
                }
            }
            private global::System.String _FA3;
            partial void OnFA3Changing(global::System.String value);
            partial void OnFA3Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String FA4
            {
                get
                {
                    return _FA4;
                }
                set
                {
                    OnFA4Changing(value);
                    ReportPropertyChanging("FA4");
                    _FA4 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FA4");
                    OnFA4Changed();
                }
            }
            private global::System.String _FA4;
            partial void OnFA4Changing(global::System.String value);
            partial void OnFA4Changed();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String FA5
            {
                get
                {
                    return _FA5;
                }
                set
                {
                    OnFA5Changing(value);
                    ReportPropertyChanging("FA5");
                    _FA5 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FA5");
                    OnFA5Changed();
                }
            }
            private global::System.String _FA5;
            partial void OnFA5Changing(global::System.String value);
            partial void OnFA5Changed();

            #endregion

        }

        #endregion

    
}
