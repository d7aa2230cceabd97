using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace dblib
{
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_foodgroup")]
    public class POS_foodgroup : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 建立新的 POS_foodgroup 物件。
        /// </summary>
        /// <param name="msgId">MsgId 屬性的初始值。</param>
        public static POS_foodgroup CreatePOS_foodgroup(global::System.String msgId)
        {
            POS_foodgroup pOS_foodgroup = new POS_foodgroup();
            pOS_foodgroup.MsgId = msgId;
            return pOS_foodgroup;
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
        public global::System.String FG_VNDRNO
        {
            get
            {
                return _FG_VNDRNO;
            }
            set
            {
                ReportPropertyChanging("FG_VNDRNO");
                _FG_VNDRNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_VNDRNO");
            }
        }
        private global::System.String _FG_VNDRNO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_NO
        {
            get
            {
                return _FG_NO;
            }
            set
            {
                ReportPropertyChanging("FG_NO");
                _FG_NO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_NO");
            }
        }
        private global::System.String _FG_NO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_NAME
        {
            get
            {
                return _FG_NAME;
            }
            set
            {
                ReportPropertyChanging("FG_NAME");
                _FG_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_NAME");
            }
        }
        private global::System.String _FG_NAME;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_KIND
        {
            get
            {
                return _FG_KIND;
            }
            set
            {
                ReportPropertyChanging("FG_KIND");
                _FG_KIND = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_KIND");
            }
        }
        private global::System.String _FG_KIND;

        #endregion
    }
}
