/*
 * Entity Framework entity for the NEWPMSModel type SYS_dept, with a non-nullable string key MsgId
 * and three nullable string columns. Assigning any property goes through ReportPropertyChanging
 * and ReportPropertyChanged so an attached ObjectContext records the modification. The key setter
 * alone skips repeated equal values and rejects null. CreateSYS_dept builds a detached instance
 * with only the key set.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="SYS_dept")]
    public class SYS_dept : EntityObject
    {
        /// <summary>
        /// A null msgId throws a ConstraintException in the key setter. Otherwise the result has
        /// DEPT_ID, DEPT_SUB and DEPT_NMAE all null.
        /// </summary>
        public static SYS_dept CreateSYS_dept(global::System.String msgId)
        {
            SYS_dept sYS_dept = new SYS_dept();
            sYS_dept.MsgId = msgId;
            return sYS_dept;
        }

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // A repeated equal key is ignored, so a tracked entity does not throw on an
                // unchanged key. Null always reaches SetValidValue and is rejected.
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
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DEPT_ID
        {
            get
            {
                return _DEPT_ID;
            }
            set
            {
                ReportPropertyChanging("DEPT_ID");
                _DEPT_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEPT_ID");
            }
        }
        private global::System.String _DEPT_ID;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DEPT_SUB
        {
            get
            {
                return _DEPT_SUB;
            }
            set
            {
                ReportPropertyChanging("DEPT_SUB");
                _DEPT_SUB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEPT_SUB");
            }
        }
        private global::System.String _DEPT_SUB;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// The property, its backing field and the notification name all use the spelling
        /// DEPT_NMAE, and that string must match the model's property name. Renaming it means
        /// changing all of these and the model together.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DEPT_NMAE
        {
            get
            {
                return _DEPT_NMAE;
            }
            set
            {
                ReportPropertyChanging("DEPT_NMAE");
                _DEPT_NMAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEPT_NMAE");
            }
        }
        private global::System.String _DEPT_NMAE;
        #endregion
    }
}
