/*
 * Entity Framework entity for the NEWPMSModel type STK_CLASS, tracked by an ObjectContext through
 * its EntityObject base. Its key is the non-nullable string MsgId. The key's setter skips
 * notifications when the same value is reassigned and lets SetValidValue reject null. The two
 * nullable string columns always report a change on assignment. CreateSTK_CLASS returns a detached
 * instance with only the key set.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="STK_CLASS")]
    public class STK_CLASS : EntityObject
    {
        public static STK_CLASS CreateSTK_CLASS(global::System.String msgId)
        {
            STK_CLASS sTK_CLASS = new STK_CLASS();
            sTK_CLASS.MsgId = msgId;
            return sTK_CLASS;
        }

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // An equal non-null key raises no events. Null passes through and throws a
                // ConstraintException in SetValidValue.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private global::System.String _MsgId;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CLASS_NO
        {
            get
            {
                return _CLASS_NO;
            }
            set
            {
                // The name passed here must match the model's property name exactly for the
                // tracker to find the column.
                ReportPropertyChanging("CLASS_NO");
                _CLASS_NO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLASS_NO");
            }
        }
        private global::System.String _CLASS_NO;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CLASS_NAME
        {
            get
            {
                return _CLASS_NAME;
            }
            set
            {
                ReportPropertyChanging("CLASS_NAME");
                _CLASS_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLASS_NAME");
            }
        }
        private global::System.String _CLASS_NAME;
        #endregion
    }
}
