/*
 * Entity Framework entity for the NEWPMSModel type SYS_CWB. It is keyed by the non-nullable string
 * KEY_ID rather than MsgId, and has one nullable string column, KEY_TEXT. CreateSYS_CWB sets only
 * the key, so KEY_TEXT starts null.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="SYS_CWB")]
    public class SYS_CWB : EntityObject
    {
        public static SYS_CWB CreateSYS_CWB(global::System.String kEY_ID)
        {
            SYS_CWB sYS_CWB = new SYS_CWB();
            sYS_CWB.KEY_ID = kEY_ID;
            return sYS_CWB;
        }

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String KEY_ID
        {
            get
            {
                return _KEY_ID;
            }
            set
            {
                // Same-value assignments are skipped, so an unchanged key raises no change events.
                // Null is let through so that SetValidValue(value, false) throws a
                // ConstraintException.
                if (_KEY_ID != value || value == null)
                {
                    ReportPropertyChanging("KEY_ID");
                    _KEY_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KEY_ID");
                }
            }
        }
        private global::System.String _KEY_ID;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KEY_TEXT
        {
            get
            {
                return _KEY_TEXT;
            }
            set
            {
                ReportPropertyChanging("KEY_TEXT");
                _KEY_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_TEXT");
            }
        }
        private global::System.String _KEY_TEXT;
        #endregion
    }
}
