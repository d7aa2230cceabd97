/*
 * Declares the SYS_keytype entity of the NEWPMSModel model as an Entity Framework EntityObject
 * with the same shape as SYS_keyprop: a required MsgId key plus nullable CODE_ID and CODE_TEXT
 * strings. Each setter reports the change around its field write so a tracking ObjectContext sees
 * old and new values.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_keytype")]
    public class SYS_keytype : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_keytype object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_keytype CreateSYS_keytype(global::System.String msgId)
        {
            SYS_keytype sYS_keytype = new SYS_keytype();
            // Set through the property so the null check and the notifications apply to the
            // initial key.
            sYS_keytype.MsgId = msgId;
            return sYS_keytype;
        }

        #endregion

        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // The condition is false only for an equal non-null key. A null value always
                // reaches SetValidValue with isNullable false, which throws a ConstraintException,
                // so null can never be assigned through this property.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private string _MsgId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CODE_ID
        {
            get
            {
                return _CODE_ID;
            }
            set
            {
                ReportPropertyChanging("CODE_ID");
                // isNullable true accepts null; both notifications fire on every assignment,
                // changed or not, since there is no equality guard.
                _CODE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODE_ID");
            }
        }
        private string _CODE_ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CODE_TEXT
        {
            get
            {
                return _CODE_TEXT;
            }
            set
            {
                ReportPropertyChanging("CODE_TEXT");
                _CODE_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODE_TEXT");
            }
        }
        private string _CODE_TEXT;

        #endregion
    
    }
}
