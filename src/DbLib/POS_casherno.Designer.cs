using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace dblib
{
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_casherno")]
    public class POS_casherno : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 建立新的 POS_casherno 物件。
        /// </summary>
        /// <param name="msgId">MsgId 屬性的初始值。</param>
        public static POS_casherno CreatePOS_casherno(global::System.String msgId)
        {
            POS_casherno pOS_casherno = new POS_casherno();
            pOS_casherno.MsgId = msgId;
            return pOS_casherno;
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
        public global::System.String ECR_NO
        {
            get
            {
                return _ECR_NO;
            }
            set
            {
                ReportPropertyChanging("ECR_NO");
                _ECR_NO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_NO");
            }
        }
        private global::System.String _ECR_NO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                ReportPropertyChanging("USER_ID");
                _USER_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_ID");
            }
        }
        private global::System.String _USER_ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SALE_PID
        {
            get
            {
                return _SALE_PID;
            }
            set
            {
                ReportPropertyChanging("SALE_PID");
                _SALE_PID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SALE_PID");
            }
        }
        private global::System.String _SALE_PID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SALE_NAME
        {
            get
            {
                return _SALE_NAME;
            }
            set
            {
                ReportPropertyChanging("SALE_NAME");
                _SALE_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SALE_NAME");
            }
        }
        private global::System.String _SALE_NAME;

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
