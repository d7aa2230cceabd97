using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace dblib
{
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_AMTCONTROL")]
    public class POS_AMTCONTROL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 建立新的 POS_AMTCONTROL 物件。
        /// </summary>
        /// <param name="eCR_NO">ECR_NO 屬性的初始值。</param>
        public static POS_AMTCONTROL CreatePOS_AMTCONTROL(global::System.String eCR_NO)
        {
            POS_AMTCONTROL pOS_AMTCONTROL = new POS_AMTCONTROL();
            pOS_AMTCONTROL.ECR_NO = eCR_NO;
            return pOS_AMTCONTROL;
        }

        #endregion
        #region 主要屬性

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ECR_NO
        {
            get
            {
                return _ECR_NO;
            }
            set
            {
                if (_ECR_NO != value || value == null)
                {
                    ReportPropertyChanging("ECR_NO");
                    _ECR_NO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ECR_NO");
                }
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
        public global::System.Nullable<global::System.Int32> AMOUNT
        {
            get
            {
                return _AMOUNT;
            }
            set
            {
                ReportPropertyChanging("AMOUNT");
                _AMOUNT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AMOUNT");
            }
        }
        private global::System.Nullable<global::System.Int32> _AMOUNT;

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
