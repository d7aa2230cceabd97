/*
 * Maps a SYS_usedlevel row as an EntityObject keyed by the string MsgId, with two nullable string
 * columns beside it. All three properties report changes to the object context before and after
 * storing. Only the key setter skips writes of an unchanged value.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_usedlevel")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class SYS_usedlevel : EntityObject
    {
        private string _MsgId;
        private string _LEVEL_KEY;
        private string _LEVLE_TEXT;

        public static SYS_usedlevel CreateSYS_usedlevel(string msgId)
        {
            // Sets only the key; both other columns remain null until assigned.
            return new SYS_usedlevel { MsgId = msgId };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string MsgId
        {
            get => 
                this._MsgId;
            set
            {
                // Example: with MsgId "1", assigning "1" returns at once. Assigning null goes to
                // SetValidValue, which throws because the key is not nullable.
                if (this._MsgId != value || value == null)
                {
                    this.ReportPropertyChanging("MsgId");
                    this._MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string LEVEL_KEY
        {
            get => 
                this._LEVEL_KEY;
            set
            {
                this.ReportPropertyChanging("LEVEL_KEY");
                this._LEVEL_KEY = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LEVEL_KEY");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string LEVLE_TEXT
        {
            get => 
                this._LEVLE_TEXT;
            set
            {
                // The string passed to each notification must match the mapped property name,
                // since the tracker looks the member up by that name.
                this.ReportPropertyChanging("LEVLE_TEXT");
                this._LEVLE_TEXT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LEVLE_TEXT");
            }
        }
    }
}
