/*
 * Represents a SYS_unittype record as an Entity Framework entity. CODE_ID is the required string
 * key and CODE_TEXT a nullable string; both live in private fields and are written through
 * change-reporting setters. Data contract and binary serialization are supported.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_unittype"), DataContract(IsReference=true), Serializable]
    public class SYS_unittype : EntityObject
    {
        private string _CODE_ID;
        private string _CODE_TEXT;

        public static SYS_unittype CreateSYS_unittype(string cODE_ID)
        {
            // Fills in CODE_ID only; CODE_TEXT stays null.
            return new SYS_unittype { CODE_ID = cODE_ID };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string CODE_ID
        {
            get => 
                this._CODE_ID;
            set
            {
                // The same value means no notifications. A different value, or null, goes on to
                // validation and the write.
                if (this._CODE_ID != value || value == null)
                {
                    this.ReportPropertyChanging("CODE_ID");
                    this._CODE_ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODE_ID");
                }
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
                // Always reports a change, even when the text is unchanged.
                this._CODE_TEXT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODE_TEXT");
            }
        }
    }
}
