using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace dblib
{
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_BUDGET")]
    public class POS_BUDGET : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 建立新的 POS_BUDGET 物件。
        /// </summary>
        /// <param name="msgId">MsgId 屬性的初始值。</param>
        public static POS_BUDGET CreatePOS_BUDGET(global::System.String msgId)
        {
            POS_BUDGET pOS_BUDGET = new POS_BUDGET();
            pOS_BUDGET.MsgId = msgId;
            return pOS_BUDGET;
        }

        #endregion
        #region 主要屬性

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
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private global::System.String _MsgId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_STORE
        {
            get
            {
                return _NO_STORE;
            }
            set
            {
                ReportPropertyChanging("NO_STORE");
                _NO_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_STORE");
            }
        }
        private global::System.String _NO_STORE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SALE_DATE
        {
            get
            {
                return _SALE_DATE;
            }
            set
            {
                ReportPropertyChanging("SALE_DATE");
                _SALE_DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALE_DATE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SALE_DATE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SALE_AMT
        {
            get
            {
                return _SALE_AMT;
            }
            set
            {
                ReportPropertyChanging("SALE_AMT");
                _SALE_AMT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALE_AMT");
            }
        }
        private global::System.Nullable<global::System.Int32> _SALE_AMT;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREATE_ID");
            }
        }
        private global::System.String _CREATE_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                ReportPropertyChanging("CREATE_DT");
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CREATE_DT;

        #endregion
    }
}
