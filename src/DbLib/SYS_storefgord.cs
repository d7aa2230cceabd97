/*
 * Represents one row of the SYS_storefgord entity set as an Entity Framework EntityObject with a
 * required string key and a nullable text column. Each setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker sees both the old and
 * the new value.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_storefgord")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class SYS_storefgord : EntityObject
    {
        private string _KEY_ID;
        private string _KEY_TEXT;

        public static SYS_storefgord CreateSYS_storefgord(string kEY_ID)
        {
            // Only the key is set here, so KEY_TEXT starts null. Passing null throws inside the
            // key setter.
            return new SYS_storefgord { KEY_ID = kEY_ID };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public string KEY_ID
        {
            get => 
                this._KEY_ID;
            set
            {
                // Reassigning the same non-null key returns without notifying. Null always falls
                // through, so SetValidValue can reject it.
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
                this.ReportPropertyChanging("KEY_TEXT");
                this._KEY_TEXT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KEY_TEXT");
            }
        }
    }
}
