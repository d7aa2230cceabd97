/*
 * Maps the SYS_storefgstore table as a tracked EntityObject with a non-nullable string key and an
 * optional text value. Each property write is reported to the object context before and after it
 * happens. The attributes allow DataContractSerializer use with object references preserved, and
 * also binary serialization.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_storefgstore")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class SYS_storefgstore : EntityObject
    {
        private string _KEY_ID;
        private string _KEY_TEXT;

        public static SYS_storefgstore CreateSYS_storefgstore(string kEY_ID)
        {
            // Factory that fills in the key only; KEY_TEXT remains null until it is assigned.
            return new SYS_storefgstore { KEY_ID = kEY_ID };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public string KEY_ID
        {
            get => 
                this._KEY_ID;
            set
            {
                if (this._KEY_ID != value || value == null)
                {
                    this.ReportPropertyChanging("KEY_ID");
                    this._KEY_ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("KEY_ID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string KEY_TEXT
        {
            get => 
                this._KEY_TEXT;
            set
            {
                // There is no equality check here, so assigning the current text still raises both
                // notifications.
                this.ReportPropertyChanging("KEY_TEXT");
                this._KEY_TEXT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KEY_TEXT");
            }
        }
    }
}
