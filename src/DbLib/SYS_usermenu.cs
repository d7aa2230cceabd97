/*
 * Represents one SYS_usermenu row as an Entity Framework EntityObject keyed by a non-nullable
 * string MsgId, with four nullable string columns. The key setter ignores a repeated non-null
 * value. Each other setter always raises its changing and changed notifications around the write.
 * The serialization attributes let instances travel through data contracts with reference identity
 * preserved, or through binary serialization.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_usermenu")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class SYS_usermenu : EntityObject
    {
        private string _MsgId;
        private string _USER_ID;
        private string _PROC_NAME;
        private string _PROC_TEXT;
        private string _SYS_GROUP;

        public static SYS_usermenu CreateSYS_usermenu(string msgId)
        {
            // Builds a detached instance with only MsgId set; the four other columns are null.
            return new SYS_usermenu { MsgId = msgId };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string MsgId
        {
            get => 
                this._MsgId;
            set
            {
                // Notification is skipped only when the new key equals the current one and is
                // non-null. Null goes on to SetValidValue and throws.
                if (this._MsgId != value || value == null)
                {
                    this.ReportPropertyChanging("MsgId");
                    this._MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string USER_ID
        {
            get => 
                this._USER_ID;
            set
            {
                // USER_ID here is an ordinary nullable column, and this class does not link it to
                // any other entity.
                this.ReportPropertyChanging("USER_ID");
                this._USER_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_ID");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string PROC_NAME
        {
            get => 
                this._PROC_NAME;
            set
            {
                this.ReportPropertyChanging("PROC_NAME");
                this._PROC_NAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROC_NAME");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string PROC_TEXT
        {
            get => 
                this._PROC_TEXT;
            set
            {
                this.ReportPropertyChanging("PROC_TEXT");
                this._PROC_TEXT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROC_TEXT");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string SYS_GROUP
        {
            get => 
                this._SYS_GROUP;
            set
            {
                this.ReportPropertyChanging("SYS_GROUP");
                // Passing true to SetValidValue permits null, so the value can be cleared.
                this._SYS_GROUP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SYS_GROUP");
            }
        }
    }
}
