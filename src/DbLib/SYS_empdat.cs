/*
 * Entity Framework entity for the NEWPMSModel type SYS_empdat, with a non-nullable string key
 * MsgId and four nullable string columns. Every setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged so an attached ObjectContext tracks the change.
 * Only the key setter compares against the current value and rejects null. CreateSYS_empdat is the
 * shown way to obtain an instance whose key is already set; it returns the entity detached from
 * any context.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="SYS_empdat")]
    public class SYS_empdat : EntityObject
    {
        /// <summary>
        /// Passes msgId through the MsgId setter, so null throws a ConstraintException. A valid key
        /// yields an entity whose other four columns are null.
        /// </summary>
        public static SYS_empdat CreateSYS_empdat(global::System.String msgId)
        {
            SYS_empdat sYS_empdat = new SYS_empdat();
            sYS_empdat.MsgId = msgId;
            return sYS_empdat;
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
                // An equal non-null value returns without notifications, which keeps key
                // reassignment on a tracked entity from throwing. A null value enters the block so
                // SetValidValue can refuse it.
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
        public global::System.String EMPKIND
        {
            get
            {
                return _EMPKIND;
            }
            set
            {
                // The string given to ReportPropertyChanging and ReportPropertyChanged must equal
                // the mapped property name. A mismatch keeps the tracker from matching the change
                // to the EMPKIND column.
                ReportPropertyChanging("EMPKIND");
                _EMPKIND = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMPKIND");
            }
        }
        private global::System.String _EMPKIND;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMPNO
        {
            get
            {
                return _EMPNO;
            }
            set
            {
                ReportPropertyChanging("EMPNO");
                _EMPNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMPNO");
            }
        }
        private global::System.String _EMPNO;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VNDRNO
        {
            get
            {
                return _VNDRNO;
            }
            set
            {
                ReportPropertyChanging("VNDRNO");
                _VNDRNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNDRNO");
            }
        }
        private global::System.String _VNDRNO;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMPNAME
        {
            get
            {
                return _EMPNAME;
            }
            set
            {
                ReportPropertyChanging("EMPNAME");
                _EMPNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMPNAME");
            }
        }
        private global::System.String _EMPNAME;
        #endregion
    }
}
