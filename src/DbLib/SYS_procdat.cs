/*
 * Maps the SYS_procdat entity of the NEWPMSModel model to an Entity Framework EntityObject with a
 * required MsgId key and three nullable strings: PROC_NAME, PROC_TEXT and SYS_GROUP. Every setter
 * runs the value through StructuralObject.SetValidValue between ReportPropertyChanging and
 * ReportPropertyChanged, so a tracking ObjectContext captures old and new values. The factory sets
 * only the key.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_procdat")]
    public class SYS_procdat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_procdat object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_procdat CreateSYS_procdat(global::System.String msgId)
        {
            SYS_procdat sYS_procdat = new SYS_procdat();
            // The key is assigned through its setter so null is refused at creation.
            sYS_procdat.MsgId = msgId;
            return sYS_procdat;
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
                // Skips the notifications only when the key is unchanged and non-null. Null always
                // reaches SetValidValue(value, false), which throws a ConstraintException before
                // the field is written.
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
        public string PROC_NAME
        {
            get
            {
                return _PROC_NAME;
            }
            set
            {
                ReportPropertyChanging("PROC_NAME");
                // Nullable string: null passes, and with no equality check an identical value
                // still counts as a change.
                _PROC_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROC_NAME");
            }
        }
        private string _PROC_NAME;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PROC_TEXT
        {
            get
            {
                return _PROC_TEXT;
            }
            set
            {
                ReportPropertyChanging("PROC_TEXT");
                _PROC_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROC_TEXT");
            }
        }
        private string _PROC_TEXT;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SYS_GROUP
        {
            get
            {
                return _SYS_GROUP;
            }
            set
            {
                ReportPropertyChanging("SYS_GROUP");
                // The string passed to both reports must match the property name, or the tracker
                // cannot find the member.
                _SYS_GROUP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SYS_GROUP");
            }
        }
        private string _SYS_GROUP;

        #endregion
    
    }
}
