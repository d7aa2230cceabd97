/*
 * Maps one SYS_userdat row as an Entity Framework EntityObject. A non-nullable string MsgId is the
 * entity key, and every other column is optional: mostly strings, plus a nullable short and a
 * nullable DateTime. Each property keeps its value in a private field and changes only through a
 * setter that notifies the object context before and after the write, so the context can record
 * original values for saving. Only the key setter checks for an unchanged value; the others notify
 * on every assignment. The attributes allow data contract serialization with references kept, as
 * well as binary serialization.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_userdat")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class SYS_userdat : EntityObject
    {
        /// <summary>
        /// Writing these backing fields directly would skip change tracking, so assign through the
        /// properties instead.
        /// </summary>
        private string _MsgId;
        private string _USER_ID;
        private string _USER_PASSWD;
        private string _USER_NAME;
        private string _USER_DEPT;
        private string _USER_MEMO;
        /// <summary>
        /// These are nullable value-type fields, so an unset row holds null rather than zero or
        /// DateTime.MinValue.
        /// </summary>
        private short? _USER_PREM;
        private string _CREATE_ID;
        private System.DateTime? _CREATE_DT;
        private string _NO_STORE;
        private string _CANCEL;
        private string _TEL1;
        private string _TEL2;
        private string _EMAIL;
        private string _IMG;
        private string _Client_ID;

        public static SYS_userdat CreateSYS_userdat(string msgId)
        {
            // Only MsgId is set. All other columns, including USER_ID, start null.
            return new SYS_userdat { MsgId = msgId };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public string MsgId
        {
            get => 
                this._MsgId;
            set
            {
                // Null is never skipped as unchanged, so SetValidValue sees it and throws for this
                // non-nullable key.
                if (this._MsgId != value || value == null)
                {
                    this.ReportPropertyChanging("MsgId");
                    this._MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string USER_ID
        {
            get => 
                this._USER_ID;
            set
            {
                // USER_ID is a plain nullable column here, not the entity key, and this class does
                // not check it for duplicates.
                this.ReportPropertyChanging("USER_ID");
                this._USER_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_ID");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string USER_PASSWD
        {
            get => 
                this._USER_PASSWD;
            set
            {
                // The value is stored exactly as given. SetValidValue only applies its null check,
                // and the true flag allows null.
                this.ReportPropertyChanging("USER_PASSWD");
                this._USER_PASSWD = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_PASSWD");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string USER_NAME
        {
            get => 
                this._USER_NAME;
            set
            {
                this.ReportPropertyChanging("USER_NAME");
                this._USER_NAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_NAME");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string USER_DEPT
        {
            get => 
                this._USER_DEPT;
            set
            {
                // Each string property follows the same pattern: Changing, then the validated
                // assignment, then Changed. Reordering these steps would hand the tracker the new
                // value as the original.
                this.ReportPropertyChanging("USER_DEPT");
                this._USER_DEPT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEPT");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string USER_MEMO
        {
            get => 
                this._USER_MEMO;
            set
            {
                this.ReportPropertyChanging("USER_MEMO");
                this._USER_MEMO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_MEMO");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public short? USER_PREM
        {
            get => 
                this._USER_PREM;
            set
            {
                this.ReportPropertyChanging("USER_PREM");
                // This value-type overload takes no nullability flag, and a null short? is stored
                // as null.
                this._USER_PREM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("USER_PREM");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CREATE_ID
        {
            get => 
                this._CREATE_ID;
            set
            {
                // CREATE_ID and CREATE_DT are ordinary settable columns; nothing in this class
                // fills them automatically.
                this.ReportPropertyChanging("CREATE_ID");
                this._CREATE_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CREATE_ID");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? CREATE_DT
        {
            get => 
                this._CREATE_DT;
            set
            {
                this.ReportPropertyChanging("CREATE_DT");
                // The value is stored as passed, with no conversion to local or UTC time in this
                // setter.
                this._CREATE_DT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CREATE_DT");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string NO_STORE
        {
            get => 
                this._NO_STORE;
            set
            {
                // Like every non-key setter, this raises both notifications even when the value is
                // unchanged.
                this.ReportPropertyChanging("NO_STORE");
                this._NO_STORE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NO_STORE");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CANCEL
        {
            get => 
                this._CANCEL;
            set
            {
                this.ReportPropertyChanging("CANCEL");
                // An empty string and null are distinct values here, and SetValidValue keeps
                // whichever is given.
                this._CANCEL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CANCEL");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string TEL1
        {
            get => 
                this._TEL1;
            set
            {
                this.ReportPropertyChanging("TEL1");
                this._TEL1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TEL1");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string TEL2
        {
            get => 
                this._TEL2;
            set
            {
                this.ReportPropertyChanging("TEL2");
                this._TEL2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TEL2");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string EMAIL
        {
            get => 
                this._EMAIL;
            set
            {
                this.ReportPropertyChanging("EMAIL");
                // No format check is applied; any string or null is accepted.
                this._EMAIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string IMG
        {
            get => 
                this._IMG;
            set
            {
                this.ReportPropertyChanging("IMG");
                // Holds whatever string the caller assigns; null clears it.
                this._IMG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IMG");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string Client_ID
        {
            get => 
                this._Client_ID;
            set
            {
                this.ReportPropertyChanging("Client_ID");
                // A further column needs its own backing field and a property whose notification
                // strings match its name, following this pattern.
                this._Client_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Client_ID");
            }
        }
    }
}
