/*
 * Represents the NEWPMSModel POS_postdoc entity type as an Entity Framework EntityObject keyed by
 * the string UID. CreatePOS_postdoc sets only that key, and the remaining string, int and DateTime
 * properties start null. Every setter reports the change before and after writing its field, so an
 * ObjectContext tracking the object marks that property modified for the next save. The class
 * itself never parses, compares or fills any value: date strings, HTML text and creation fields
 * are all stored exactly as callers assign them.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_postdoc")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class POS_postdoc : EntityObject
    {
        /// <summary>
        /// Assigns UID through its setter. CreatePOS_postdoc("D1") returns UID "D1" with all other
        /// properties null, and a null argument throws ConstraintException.
        /// </summary>
        public static POS_postdoc CreatePOS_postdoc(string uID)
        {
            POS_postdoc pOS_postdoc = new POS_postdoc();
            pOS_postdoc.UID = uID;
            return pOS_postdoc;
        }

        private string _UID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string UID
        {
            get
            {
                return _UID;
            }
            set
            {
                // An equal key is a no-op, so no change is reported. Null always passes the test
                // and is then rejected by SetValidValue, which keeps the key non-null.
                if (_UID != value || value == null)
                {
                    this.ReportPropertyChanging("UID");
                    _UID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("UID");
                }
            }
        }

        /// <summary>
        /// Optional string, stored without any lookup or format check.
        /// </summary>
        private string _NO_STORE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NO_STORE
        {
            get
            {
                return _NO_STORE;
            }
            set
            {
                this.ReportPropertyChanging("NO_STORE");
                _NO_STORE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NO_STORE");
            }
        }

        /// <summary>
        /// Nullable string with no length check in this class.
        /// </summary>
        private string _SUBJECT;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                this.ReportPropertyChanging("SUBJECT");
                _SUBJECT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SUBJECT");
            }
        }

        /// <summary>
        /// Text is stored exactly as assigned; this class performs no encoding, stripping or markup
        /// validation.
        /// </summary>
        private string _DESCRIPTIONHTML;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DESCRIPTIONHTML
        {
            get
            {
                return _DESCRIPTIONHTML;
            }
            set
            {
                this.ReportPropertyChanging("DESCRIPTIONHTML");
                _DESCRIPTIONHTML = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESCRIPTIONHTML");
            }
        }

        /// <summary>
        /// Filled only by callers; no member of this class sets it.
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
        /// Nullable DateTime stored unchanged, with no default applied when an entity is created.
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
                _CREATE_DT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CREATE_DT");
            }
        }

        /// <summary>
        /// Nullable int with no range check; null means no value was set, distinct from 0.
        /// </summary>
        private Nullable<int> _MESGTIME;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MESGTIME
        {
            get
            {
                return _MESGTIME;
            }
            set
            {
                this.ReportPropertyChanging("MESGTIME");
                _MESGTIME = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MESGTIME");
            }
        }

        /// <summary>
        /// Nullable string; the class checks no allowed values.
        /// </summary>
        private string _MESGLEVEL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MESGLEVEL
        {
            get
            {
                return _MESGLEVEL;
            }
            set
            {
                this.ReportPropertyChanging("MESGLEVEL");
                _MESGLEVEL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MESGLEVEL");
            }
        }

        /// <summary>
        /// Kept as a string, not a DateTime, so nothing here parses it or checks that it comes
        /// before END_DATE. Compared as strings, text orders by characters, for example "9" sorts
        /// after "10".
        /// </summary>
        private string _BEG_DATE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BEG_DATE
        {
            get
            {
                return _BEG_DATE;
            }
            set
            {
                this.ReportPropertyChanging("BEG_DATE");
                _BEG_DATE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BEG_DATE");
            }
        }

        /// <summary>
        /// Free string with the same handling as BEG_DATE; its format is not enforced by this
        /// class.
        /// </summary>
        private string _END_DATE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string END_DATE
        {
            get
            {
                return _END_DATE;
            }
            set
            {
                this.ReportPropertyChanging("END_DATE");
                _END_DATE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("END_DATE");
            }
        }

        /// <summary>
        /// A single nullable string; the class imposes no structure on its contents and does not
        /// check anything it refers to.
        /// </summary>
        private string _FILES;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FILES
        {
            get
            {
                return _FILES;
            }
            set
            {
                this.ReportPropertyChanging("FILES");
                // True permits null, so clearing this property stores null without an exception.
                _FILES = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILES");
            }
        }
    }
}
