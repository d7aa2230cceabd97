using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace dblib
{
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_foodfoundation")]
    public class POS_foodfoundation : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// 建立新的 POS_foodfoundation 物件。
        /// </summary>
        /// <param name="eCR_NO">ECR_NO 屬性的初始值。</param>
        public static POS_foodfoundation CreatePOS_foodfoundation(global::System.String eCR_NO)
        {
            POS_foodfoundation pOS_foodfoundation = new POS_foodfoundation();
            pOS_foodfoundation.ECR_NO = eCR_NO;
            return pOS_foodfoundation;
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
        public global::System.String YN_TABLENUM
        {
            get
            {
                return _YN_TABLENUM;
            }
            set
            {
                ReportPropertyChanging("YN_TABLENUM");
                _YN_TABLENUM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("YN_TABLENUM");
            }
        }
        private global::System.String _YN_TABLENUM;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String YN_BUYTYPE
        {
            get
            {
                return _YN_BUYTYPE;
            }
            set
            {
                ReportPropertyChanging("YN_BUYTYPE");
                _YN_BUYTYPE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("YN_BUYTYPE");
            }
        }
        private global::System.String _YN_BUYTYPE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String YN_PRN
        {
            get
            {
                return _YN_PRN;
            }
            set
            {
                ReportPropertyChanging("YN_PRN");
                _YN_PRN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("YN_PRN");
            }
        }
        private global::System.String _YN_PRN;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRNDEV
        {
            get
            {
                return _PRNDEV;
            }
            set
            {
                ReportPropertyChanging("PRNDEV");
                _PRNDEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRNDEV");
            }
        }
        private global::System.String _PRNDEV;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PRNPAGES
        {
            get
            {
                return _PRNPAGES;
            }
            set
            {
                ReportPropertyChanging("PRNPAGES");
                _PRNPAGES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRNPAGES");
            }
        }
        private global::System.Nullable<global::System.Int16> _PRNPAGES;

        #endregion
    }
}
