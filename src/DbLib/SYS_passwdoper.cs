/*
 * Declares the SYS_passwdoper entity of the NEWPMSModel model as an Entity Framework EntityObject
 * with a required MsgId key and nullable CODE_ID and CODE_TEXT strings. Change reports around
 * every field write let an attached ObjectContext track the entity, and WCF serialization covers
 * all three members. CreateSYS_passwdoper returns a detached instance with just the key set.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_passwdoper")]
    public class SYS_passwdoper : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_passwdoper object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_passwdoper CreateSYS_passwdoper(global::System.String msgId)
        {
            SYS_passwdoper sYS_passwdoper = new SYS_passwdoper();
            // Goes through the key setter, so null is rejected before the instance is returned.
            sYS_passwdoper.MsgId = msgId;
            return sYS_passwdoper;
        }

        #endregion

        #region Primitive Properties
        private string _MsgId;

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
                // Equal non-null values skip the notifications, while null always continues so
                // SetValidValue(value, false) can throw a ConstraintException. Example: key "P1"
                // set to "P1" does nothing; set to "P2" it reports one change.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private string _CODE_ID;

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
                // true allows null; unlike the key, this setter reports a change even when the
                // value is the same.
                _CODE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODE_ID");
            }
        }
        private string _CODE_TEXT;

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

        #endregion
    
    }
}
