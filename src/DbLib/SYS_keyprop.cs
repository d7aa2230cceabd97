/*
 * Declares the SYS_keyprop entity of the NEWPMSModel model as an Entity Framework EntityObject
 * with a required MsgId key and two nullable strings, CODE_ID and CODE_TEXT. Setters validate
 * through StructuralObject.SetValidValue and report each change to any tracking ObjectContext.
 * CreateSYS_keyprop builds an unattached instance with only the key set.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_keyprop")]
    public class SYS_keyprop : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_keyprop object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_keyprop CreateSYS_keyprop(global::System.String msgId)
        {
            SYS_keyprop sYS_keyprop = new SYS_keyprop();
            // Runs the key setter, so a null msgId raises a ConstraintException before the object
            // is returned.
            sYS_keyprop.MsgId = msgId;
            return sYS_keyprop;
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
                // Equal non-null keys skip the notifications; null is let through so
                // SetValidValue(value, false) can reject it, even on a new instance whose key is
                // still null.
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
                // Null is accepted here, and the same value is reported as a change again because
                // there is no equality test.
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
