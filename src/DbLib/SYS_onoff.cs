/*
 * Declares the SYS_onoff entity of the NEWPMSModel model as an Entity Framework EntityObject with
 * a required MsgId key and nullable CODE_ID and CODE_TEXT strings, the same members as SYS_keyprop
 * and SYS_keytype. Setters validate through StructuralObject.SetValidValue and report each change
 * to a tracking ObjectContext. The factory sets only the key.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_onoff")]
    public class SYS_onoff : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_onoff object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_onoff CreateSYS_onoff(global::System.String msgId)
        {
            SYS_onoff sYS_onoff = new SYS_onoff();
            // Passing through the setter means a null msgId throws instead of producing an entity
            // without a key.
            sYS_onoff.MsgId = msgId;
            return sYS_onoff;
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
                // Only an equal non-null key skips the block. A null key always reaches
                // SetValidValue with isNullable false and throws a ConstraintException, even when
                // the field is still null on a fresh instance.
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
                // Nullable columns have no equality guard, so every assignment reports a change
                // and null is stored as is.
                _CODE_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODE_TEXT");
            }
        }
        private string _CODE_TEXT;

        #endregion
    
    }
}
