/*
 * Represents the NEWPMSModel POS_passwd entity type as an Entity Framework EntityObject keyed by
 * the string MsgId. It also has optional string, short and DateTime properties. CreatePOS_passwd
 * sets only the key, and every other property is null until assigned. Each setter brackets its
 * field write with ReportPropertyChanging and ReportPropertyChanged so the change tracker records
 * old and new values. The class never fills any property itself, CREATE_ID and CREATE_DT included,
 * so callers must set them.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_passwd")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class POS_passwd : EntityObject
    {
        /// <summary>
        /// Sets the key through its setter. CreatePOS_passwd("P1") yields MsgId "P1" with
        /// everything else null, and passing null throws ConstraintException.
        /// </summary>
        public static POS_passwd CreatePOS_passwd(string msgId)
        {
            POS_passwd pOS_passwd = new POS_passwd();
            pOS_passwd.MsgId = msgId;
            return pOS_passwd;
        }

        private string _MsgId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // The guard suppresses notifications when the same key is reassigned, while still
                // letting null through to be rejected by SetValidValue.
                if (_MsgId != value || value == null)
                {
                    this.ReportPropertyChanging("MsgId");
                    // False declares the key non-nullable, so null raises ConstraintException
                    // here.
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }

        /// <summary>
        /// The name is lowercase, and the literal passed to ReportPropertyChanging and
        /// ReportPropertyChanged has to match it exactly, including case, for the tracker to find
        /// the member.
        /// </summary>
        private string _comcode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string comcode
        {
            get
            {
                return _comcode;
            }
            set
            {
                this.ReportPropertyChanging("comcode");
                _comcode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("comcode");
            }
        }

        /// <summary>
        /// Nullable string stored as given; nothing here checks that it refers to an existing
        /// record.
        /// </summary>
        private string _USER_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                this.ReportPropertyChanging("USER_ID");
                _USER_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_ID");
            }
        }

        /// <summary>
        /// Optional string; independent of SALE_NAME, and setting either leaves the other
        /// unchanged.
        /// </summary>
        private string _SALE_PID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SALE_PID
        {
            get
            {
                return _SALE_PID;
            }
            set
            {
                this.ReportPropertyChanging("SALE_PID");
                _SALE_PID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SALE_PID");
            }
        }

        /// <summary>
        /// Nullable string with no length or content check.
        /// </summary>
        private string _SALE_NAME;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SALE_NAME
        {
            get
            {
                return _SALE_NAME;
            }
            set
            {
                this.ReportPropertyChanging("SALE_NAME");
                _SALE_NAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SALE_NAME");
            }
        }

        /// <summary>
        /// Nullable short; an int must be cast, and values outside -32768 to 32767 wrap in an
        /// unchecked cast.
        /// </summary>
        private Nullable<short> _VOID_CODE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> VOID_CODE
        {
            get
            {
                return _VOID_CODE;
            }
            set
            {
                this.ReportPropertyChanging("VOID_CODE");
                _VOID_CODE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VOID_CODE");
            }
        }

        /// <summary>
        /// Nullable string that is only set when a caller assigns it; no setter here fills it.
        /// </summary>
        private string _CREATE_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                this.ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CREATE_ID");
            }
        }

        /// <summary>
        /// Nullable DateTime stored exactly as given. SetValidValue leaves the value and its Kind
        /// unchanged, so local and UTC times are kept as passed.
        /// </summary>
        private Nullable<global::System.DateTime> _CREATE_DT;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                this.ReportPropertyChanging("CREATE_DT");
                // Changing before the write and Changed after it let the tracker keep the original
                // timestamp for the pending update.
                _CREATE_DT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CREATE_DT");
            }
        }
    }
}
