/*
 * Represents a SYS_voidtype row as an EntityObject whose string MsgId is the required entity key,
 * with CODE_ID and CODE_TEXT as nullable string columns. Setters bracket each write with change
 * notifications for the object context, and only the key setter skips unchanged values.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true), EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_voidtype"), Serializable]
    public class SYS_voidtype : EntityObject
    {
        private string _MsgId;
        private string _CODE_ID;
        private string _CODE_TEXT;

        public static SYS_voidtype CreateSYS_voidtype(string msgId)
        {
            // Only MsgId is set; CODE_ID and CODE_TEXT start null.
            return new SYS_voidtype { MsgId = msgId };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string MsgId
        {
            get => 
                this._MsgId;
            set
            {
                // Null is not treated as unchanged, so SetValidValue runs and throws for the
                // non-nullable key.
                if (this._MsgId != value || value == null)
                {
                    this.ReportPropertyChanging("MsgId");
                    this._MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string CODE_ID
        {
            get => 
                this._CODE_ID;
            set
            {
                // Here CODE_ID is not the entity key, so it may be null and has no equality guard.
                this.ReportPropertyChanging("CODE_ID");
                this._CODE_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODE_ID");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CODE_TEXT
        {
            get => 
                this._CODE_TEXT;
            set
            {
                this.ReportPropertyChanging("CODE_TEXT");
                this._CODE_TEXT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODE_TEXT");
            }
        }
    }
}
