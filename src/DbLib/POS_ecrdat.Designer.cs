using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace dblib
{
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_ecrdat")]
    public class POS_ecrdat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 建立新的 POS_ecrdat 物件。
        /// </summary>
        /// <param name="msgId">MsgId 屬性的初始值。</param>
        public static POS_ecrdat CreatePOS_ecrdat(global::System.String msgId)
        {
            POS_ecrdat pOS_ecrdat = new POS_ecrdat();
            pOS_ecrdat.MsgId = msgId;
            return pOS_ecrdat;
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
        public global::System.String ECR_OPER
        {
            get
            {
                return _ECR_OPER;
            }
            set
            {
                ReportPropertyChanging("ECR_OPER");
                _ECR_OPER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_OPER");
            }
        }
        private global::System.String _ECR_OPER;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ECR_FLOOR
        {
            get
            {
                return _ECR_FLOOR;
            }
            set
            {
                ReportPropertyChanging("ECR_FLOOR");
                _ECR_FLOOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_FLOOR");
            }
        }
        private global::System.String _ECR_FLOOR;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ECR_MEMO
        {
            get
            {
                return _ECR_MEMO;
            }
            set
            {
                ReportPropertyChanging("ECR_MEMO");
                _ECR_MEMO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_MEMO");
            }
        }
        private global::System.String _ECR_MEMO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ECR_VER
        {
            get
            {
                return _ECR_VER;
            }
            set
            {
                ReportPropertyChanging("ECR_VER");
                _ECR_VER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_VER");
            }
        }
        private global::System.String _ECR_VER;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ECR_IP
        {
            get
            {
                return _ECR_IP;
            }
            set
            {
                ReportPropertyChanging("ECR_IP");
                _ECR_IP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_IP");
            }
        }
        private global::System.String _ECR_IP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ECR_PW
        {
            get
            {
                return _ECR_PW;
            }
            set
            {
                ReportPropertyChanging("ECR_PW");
                _ECR_PW = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ECR_PW");
            }
        }
        private global::System.Nullable<global::System.Int16> _ECR_PW;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNDRNO
        {
            get
            {
                return _VNDRNO;
            }
            set
            {
                ReportPropertyChanging("VNDRNO");
                _VNDRNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNDRNO");
            }
        }
        private global::System.String _VNDRNO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNDRNAME
        {
            get
            {
                return _VNDRNAME;
            }
            set
            {
                ReportPropertyChanging("VNDRNAME");
                _VNDRNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNDRNAME");
            }
        }
        private global::System.String _VNDRNAME;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNDRNO_SUB
        {
            get
            {
                return _VNDRNO_SUB;
            }
            set
            {
                ReportPropertyChanging("VNDRNO_SUB");
                _VNDRNO_SUB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNDRNO_SUB");
            }
        }
        private global::System.String _VNDRNO_SUB;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SUBNAME
        {
            get
            {
                return _SUBNAME;
            }
            set
            {
                ReportPropertyChanging("SUBNAME");
                _SUBNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBNAME");
            }
        }
        private global::System.String _SUBNAME;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMCODE
        {
            get
            {
                return _COMCODE;
            }
            set
            {
                ReportPropertyChanging("COMCODE");
                _COMCODE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMCODE");
            }
        }
        private global::System.String _COMCODE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERVICEHOST
        {
            get
            {
                return _SERVICEHOST;
            }
            set
            {
                ReportPropertyChanging("SERVICEHOST");
                _SERVICEHOST = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERVICEHOST");
            }
        }
        private global::System.String _SERVICEHOST;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LOGIN_DT
        {
            get
            {
                return _LOGIN_DT;
            }
            set
            {
                ReportPropertyChanging("LOGIN_DT");
                _LOGIN_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOGIN_DT");
            }
        }
        private global::System.Nullable<global::System.DateTime> _LOGIN_DT;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LOGOUT_DT
        {
            get
            {
                return _LOGOUT_DT;
            }
            set
            {
                ReportPropertyChanging("LOGOUT_DT");
                _LOGOUT_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOGOUT_DT");
            }
        }
        private global::System.Nullable<global::System.DateTime> _LOGOUT_DT;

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
