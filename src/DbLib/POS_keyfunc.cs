/*
 * Represents the NEWPMSModel POS_keyfunc entity type as an Entity Framework EntityObject keyed by
 * the string MsgId. CreatePOS_keyfunc returns an instance with only that key set, leaving the two
 * short and two string properties null. Every setter reports the change before and after writing
 * its field, so an ObjectContext tracking the object records it as modified.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_keyfunc")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class POS_keyfunc : EntityObject
    {
        /// <summary>
        /// Assigns the key through the property setter. CreatePOS_keyfunc("K1") returns MsgId "K1"
        /// with FUNCODE, FUNNAME, FUNDESC and VOID_CODE null, and a null argument throws
        /// ConstraintException.
        /// </summary>
        public static POS_keyfunc CreatePOS_keyfunc(string msgId)
        {
            POS_keyfunc pOS_keyfunc = new POS_keyfunc();
            pOS_keyfunc.MsgId = msgId;
            return pOS_keyfunc;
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
                // Reassigning the current key is a no-op. Null always enters the block, so
                // SetValidValue rejects it even when the field is already null.
                if (_MsgId != value || value == null)
                {
                    this.ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }

        /// <summary>
        /// Nullable short holds -32768 to 32767. Assigning an int needs an explicit cast, and in an
        /// unchecked context 40000 becomes -25536.
        /// </summary>
        private Nullable<short> _FUNCODE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FUNCODE
        {
            get
            {
                return _FUNCODE;
            }
            set
            {
                this.ReportPropertyChanging("FUNCODE");
                // The Nullable<short> overload of SetValidValue performs no check, so null and any
                // short are stored.
                _FUNCODE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FUNCODE");
            }
        }

        /// <summary>
        /// Optional string; no length or content validation in this class.
        /// </summary>
        private string _FUNNAME;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FUNNAME
        {
            get
            {
                return _FUNNAME;
            }
            set
            {
                this.ReportPropertyChanging("FUNNAME");
                _FUNNAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FUNNAME");
            }
        }

        /// <summary>
        /// Nullable string, stored unchanged on every assignment.
        /// </summary>
        private string _FUNDESC;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FUNDESC
        {
            get
            {
                return _FUNDESC;
            }
            set
            {
                this.ReportPropertyChanging("FUNDESC");
                _FUNDESC = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FUNDESC");
            }
        }

        /// <summary>
        /// Nullable short, separate from FUNCODE; setting one never alters the other.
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
    }
}
