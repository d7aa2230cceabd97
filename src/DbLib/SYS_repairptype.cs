/*
 * Declares the SYS_repairptype entity of the NEWPMSModel model as an Entity Framework EntityObject
 * with a required MsgId key and nullable CLASS_NO and CLASS_NAME strings. Setters validate through
 * StructuralObject.SetValidValue and report changes to an attached ObjectContext.
 * CreateSYS_repairptype returns an unattached instance whose only set member is the key.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_repairptype")]
    public class SYS_repairptype : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_repairptype object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_repairptype CreateSYS_repairptype(global::System.String msgId)
        {
            SYS_repairptype sYS_repairptype = new SYS_repairptype();
            // Uses the setter so the key's null check runs during creation.
            sYS_repairptype.MsgId = msgId;
            return sYS_repairptype;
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
                // An equal non-null key skips both notifications. Null is always let through so
                // that SetValidValue with isNullable false throws a ConstraintException, rather
                // than the assignment being silently ignored.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private string _CLASS_NO;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CLASS_NO
        {
            get
            {
                return _CLASS_NO;
            }
            set
            {
                ReportPropertyChanging("CLASS_NO");
                // CLASS_NO is a string column, so values are stored as given with no numeric
                // parsing; null is allowed.
                _CLASS_NO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLASS_NO");
            }
        }
        private string _CLASS_NAME;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CLASS_NAME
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

        #endregion
    
    }
}
