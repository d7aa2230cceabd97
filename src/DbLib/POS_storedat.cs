/*
 * Maps one row of the POS_storedat entity type in the NEWPMSModel conceptual model onto an Entity
 * Framework EntityObject, so an ObjectContext can query, track and save it, and a
 * DataContractSerializer can carry it. Each column is a public property over a private field.
 * Every setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, which is how
 * change tracking and PropertyChanged listeners learn of edits. MsgId is the only key and the only
 * non-nullable column, and CreatePOS_storedat fills just that key. All other columns are nullable
 * strings, except CREATE_DT and IDX. No setter parses or trims its value, and only MsgId's
 * compares the new value with the old one.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
namespace dblib
{
    /// <summary>
    /// Serializable allows binary serialization. DataContract with IsReference=true makes the
    /// DataContractSerializer write each instance once and refer back to it by id, so one object
    /// reached twice in a graph is still one object after deserialization. EdmEntityType ties the
    /// class to the model type by namespace and name, and both strings must match the model for the
    /// context to map the class.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_storedat")]
    public class POS_storedat : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with only the key set, and every other property stays null
        /// until assigned. The instance is not added to or attached to any context here, so that
        /// step belongs to the caller. Passing null makes the MsgId setter throw, so the factory
        /// needs a non-null key.
        /// </summary>
        public static POS_storedat CreatePOS_storedat(global::System.String msgId)
        {
            // A plain new instance has no ObjectContext yet, so the key assignment that follows
            // only raises notifications and stores the value.
            POS_storedat pOS_storedat = new POS_storedat();
            pOS_storedat.MsgId = msgId;
            return pOS_storedat;
        }
        /// <summary>
        /// EntityKeyProperty=true makes MsgId the entity key. IsNullable=false matches the false
        /// passed to SetValidValue below, and the two must agree for the model and the runtime
        /// check to treat null the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // Skips the notification pair when a non-null value equals the current one, so
                // reassigning the same key on a tracked entity reports nothing to the change
                // tracker, which can reject changes to key properties. Null always passes this
                // test. For example, setting null reaches ReportPropertyChanging, then
                // SetValidValue(null, false) throws, and _MsgId keeps its old value.
                if (_MsgId != value || value == null)
                {
                    // Must run before the field is written so the tracker can capture the original
                    // value. The string must equal the property name, because it identifies the
                    // member to change tracking and to PropertyChanged subscribers.
                    ReportPropertyChanging("MsgId");
                    // With false as the nullability flag, SetValidValue throws a
                    // ConstraintException for null and otherwise returns the string unchanged.
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    // Raised only after the field holds the new value, so PropertyChanged handlers
                    // read the updated key.
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        /// <summary>
        /// Backing store for the key. Reading MsgId returns this field directly and never consults
        /// a context.
        /// </summary>
        private global::System.String _MsgId;

        /// <summary>
        /// First of the nullable string columns. Unlike MsgId, its setter has no equality check, so
        /// assigning the value it already holds still raises the changing and changed
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TYPE_STORE
        {
            get
            {
                return _TYPE_STORE;
            }
            set
            {
                // Reported before the write, in the same order as MsgId, so original-value
                // tracking sees the old TYPE_STORE.
                ReportPropertyChanging("TYPE_STORE");
                // The true flag lets SetValidValue accept null, so null is stored rather than
                // rejected. Non-null strings are kept exactly as given, with no trimming or length
                // check at this layer.
                _TYPE_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TYPE_STORE");
            }
        }
        /// <summary>
        /// Backing field written only through the TYPE_STORE setter, so every change to it passes
        /// through the notification pair.
        /// </summary>
        private global::System.String _TYPE_STORE;

        /// <summary>
        /// Held as text, so no numeric conversion or padding happens here, and any leading zeros
        /// stored in the column come back unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_STORE
        {
            get
            {
                return _NO_STORE;
            }
            set
            {
                // Every column setter in this class repeats three steps in one order: report
                // changing, validate and store, report changed. A new column needs the same order,
                // and its name string must match the property name.
                ReportPropertyChanging("NO_STORE");
                _NO_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_STORE");
            }
        }
        private global::System.String _NO_STORE;

        /// <summary>
        /// Nullable like the other string columns, so readers must expect null as well as empty
        /// text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_STORE
        {
            get
            {
                return _NM_STORE;
            }
            set
            {
                ReportPropertyChanging("NM_STORE");
                _NM_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_STORE");
            }
        }
        private global::System.String _NM_STORE;

        /// <summary>
        /// Same nullable string handling as NM_STORE, with no format check on assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AD_STORE
        {
            get
            {
                return _AD_STORE;
            }
            set
            {
                ReportPropertyChanging("AD_STORE");
                _AD_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AD_STORE");
            }
        }
        private global::System.String _AD_STORE;

        /// <summary>
        /// Kept as a string, so any separators in the stored value are neither added nor removed by
        /// this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_BUSINESS
        {
            get
            {
                return _NO_BUSINESS;
            }
            set
            {
                ReportPropertyChanging("NO_BUSINESS");
                _NO_BUSINESS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_BUSINESS");
            }
        }
        private global::System.String _NO_BUSINESS;

        /// <summary>
        /// Nullable string column with no link to MsgId. Setting it changes neither the key nor any
        /// other property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_RECEIPT
        {
            get
            {
                return _NO_RECEIPT;
            }
            set
            {
                ReportPropertyChanging("NO_RECEIPT");
                _NO_RECEIPT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_RECEIPT");
            }
        }
        private global::System.String _NO_RECEIPT;

        /// <summary>
        /// An independent nullable string column. Assigning it raises notifications for NM_TAX
        /// only.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_TAX
        {
            get
            {
                return _NM_TAX;
            }
            set
            {
                ReportPropertyChanging("NM_TAX");
                _NM_TAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_TAX");
            }
        }
        private global::System.String _NM_TAX;

        /// <summary>
        /// NO_TAXNUM and NO_RCPTAXNUM are separate columns with separate fields, so setting one
        /// leaves the other as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_TAXNUM
        {
            get
            {
                return _NO_TAXNUM;
            }
            set
            {
                ReportPropertyChanging("NO_TAXNUM");
                _NO_TAXNUM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_TAXNUM");
            }
        }
        private global::System.String _NO_TAXNUM;

        /// <summary>
        /// NO_TELAREA and NO_TEL are stored separately, and nothing in this class joins or splits
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_TELAREA
        {
            get
            {
                return _NO_TELAREA;
            }
            set
            {
                ReportPropertyChanging("NO_TELAREA");
                _NO_TELAREA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_TELAREA");
            }
        }
        private global::System.String _NO_TELAREA;

        /// <summary>
        /// Second half of the separate pair with NO_TELAREA. A null in either one does not affect
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_TEL
        {
            get
            {
                return _NO_TEL;
            }
            set
            {
                ReportPropertyChanging("NO_TEL");
                _NO_TEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_TEL");
            }
        }
        private global::System.String _NO_TEL;

        /// <summary>
        /// The FG_ columns are plain nullable strings, and no setter limits them to a set of
        /// allowed values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_AREABASE
        {
            get
            {
                return _FG_AREABASE;
            }
            set
            {
                ReportPropertyChanging("FG_AREABASE");
                _FG_AREABASE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_AREABASE");
            }
        }
        private global::System.String _FG_AREABASE;

        /// <summary>
        /// ID_DEP and ID_OFFICE are scalar strings only. This class declares no navigation
        /// properties, so no related entity is loaded through them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_DEP
        {
            get
            {
                return _ID_DEP;
            }
            set
            {
                ReportPropertyChanging("ID_DEP");
                _ID_DEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_DEP");
            }
        }
        private global::System.String _ID_DEP;

        /// <summary>
        /// A nullable string, like ID_DEP, with no relationship mapping on this side.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_OFFICE
        {
            get
            {
                return _ID_OFFICE;
            }
            set
            {
                ReportPropertyChanging("ID_OFFICE");
                _ID_OFFICE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_OFFICE");
            }
        }
        private global::System.String _ID_OFFICE;

        /// <summary>
        /// Typed as string, unlike CREATE_DT, so no date parsing or validation happens on
        /// assignment, and any text is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DT_OPEN
        {
            get
            {
                return _DT_OPEN;
            }
            set
            {
                ReportPropertyChanging("DT_OPEN");
                _DT_OPEN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DT_OPEN");
            }
        }
        private global::System.String _DT_OPEN;

        /// <summary>
        /// Nullable string column, assigned as given with no allowed-value check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_STORE
        {
            get
            {
                return _FG_STORE;
            }
            set
            {
                ReportPropertyChanging("FG_STORE");
                _FG_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_STORE");
            }
        }
        private global::System.String _FG_STORE;

        /// <summary>
        /// Same pattern as FG_STORE: stored text, with null permitted by both the attribute and
        /// SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_ORD
        {
            get
            {
                return _FG_ORD;
            }
            set
            {
                ReportPropertyChanging("FG_ORD");
                _FG_ORD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_ORD");
            }
        }
        private global::System.String _FG_ORD;

        /// <summary>
        /// Independent of NM_TAX and RA_TAX. Changing this column raises notifications only for
        /// FG_TAXSTORE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_TAXSTORE
        {
            get
            {
                return _FG_TAXSTORE;
            }
            set
            {
                ReportPropertyChanging("FG_TAXSTORE");
                _FG_TAXSTORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_TAXSTORE");
            }
        }
        private global::System.String _FG_TAXSTORE;

        /// <summary>
        /// First of three parallel columns, NO_VANONL1 to NO_VANONL3. Each has its own field and
        /// notification name, so they can be set in any order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_VANONL1
        {
            get
            {
                return _NO_VANONL1;
            }
            set
            {
                ReportPropertyChanging("NO_VANONL1");
                _NO_VANONL1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_VANONL1");
            }
        }
        private global::System.String _NO_VANONL1;

        /// <summary>
        /// The setter passes "NO_VANONL2" to both report calls. Copying a neighbouring setter
        /// without updating that string would send the notifications under the wrong member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_VANONL2
        {
            get
            {
                return _NO_VANONL2;
            }
            set
            {
                ReportPropertyChanging("NO_VANONL2");
                _NO_VANONL2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_VANONL2");
            }
        }
        private global::System.String _NO_VANONL2;

        /// <summary>
        /// Last of the three parallel columns, handled the same way as the other two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_VANONL3
        {
            get
            {
                return _NO_VANONL3;
            }
            set
            {
                ReportPropertyChanging("NO_VANONL3");
                _NO_VANONL3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_VANONL3");
            }
        }
        private global::System.String _NO_VANONL3;

        /// <summary>
        /// Stored as a string, not a number, so a caller doing arithmetic must convert it and
        /// handle null first.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RA_TAX
        {
            get
            {
                return _RA_TAX;
            }
            set
            {
                ReportPropertyChanging("RA_TAX");
                _RA_TAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RA_TAX");
            }
        }
        private global::System.String _RA_TAX;

        /// <summary>
        /// First of six parallel columns, NM_RCPTOP1 to NM_RCPTOP6. None is derived from another,
        /// and each may be null on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_RCPTOP1
        {
            get
            {
                return _NM_RCPTOP1;
            }
            set
            {
                ReportPropertyChanging("NM_RCPTOP1");
                _NM_RCPTOP1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_RCPTOP1");
            }
        }
        private global::System.String _NM_RCPTOP1;

        /// <summary>
        /// Same handling as NM_RCPTOP1, with its own backing field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_RCPTOP2
        {
            get
            {
                return _NM_RCPTOP2;
            }
            set
            {
                ReportPropertyChanging("NM_RCPTOP2");
                _NM_RCPTOP2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_RCPTOP2");
            }
        }
        private global::System.String _NM_RCPTOP2;

        /// <summary>
        /// Independent of the other NM_RCPTOP columns, and no ordering between them is enforced.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_RCPTOP3
        {
            get
            {
                return _NM_RCPTOP3;
            }
            set
            {
                ReportPropertyChanging("NM_RCPTOP3");
                _NM_RCPTOP3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_RCPTOP3");
            }
        }
        private global::System.String _NM_RCPTOP3;

        /// <summary>
        /// Same nullable string handling as the rest of the series.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_RCPTOP4
        {
            get
            {
                return _NM_RCPTOP4;
            }
            set
            {
                ReportPropertyChanging("NM_RCPTOP4");
                _NM_RCPTOP4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_RCPTOP4");
            }
        }
        private global::System.String _NM_RCPTOP4;

        /// <summary>
        /// Fifth of the six parallel columns, validated only for the null flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_RCPTOP5
        {
            get
            {
                return _NM_RCPTOP5;
            }
            set
            {
                ReportPropertyChanging("NM_RCPTOP5");
                _NM_RCPTOP5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_RCPTOP5");
            }
        }
        private global::System.String _NM_RCPTOP5;

        /// <summary>
        /// Last of the series. A new NM_RCPTOP column would need its own property, field and
        /// matching name strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NM_RCPTOP6
        {
            get
            {
                return _NM_RCPTOP6;
            }
            set
            {
                ReportPropertyChanging("NM_RCPTOP6");
                _NM_RCPTOP6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM_RCPTOP6");
            }
        }
        private global::System.String _NM_RCPTOP6;

        /// <summary>
        /// Separate from NO_TAXNUM, although both are nullable strings with the same setter
        /// pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_RCPTAXNUM
        {
            get
            {
                return _NO_RCPTAXNUM;
            }
            set
            {
                ReportPropertyChanging("NO_RCPTAXNUM");
                _NO_RCPTAXNUM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_RCPTAXNUM");
            }
        }
        private global::System.String _NO_RCPTAXNUM;

        /// <summary>
        /// Just another nullable string column. This class does not use it to look up or link
        /// another row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NO_OLDSTORE
        {
            get
            {
                return _NO_OLDSTORE;
            }
            set
            {
                ReportPropertyChanging("NO_OLDSTORE");
                _NO_OLDSTORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_OLDSTORE");
            }
        }
        private global::System.String _NO_OLDSTORE;

        /// <summary>
        /// Held as a string like RA_TAX, so no numeric range is checked when it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RA_STOREDIS
        {
            get
            {
                return _RA_STOREDIS;
            }
            set
            {
                ReportPropertyChanging("RA_STOREDIS");
                _RA_STOREDIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RA_STOREDIS");
            }
        }
        private global::System.String _RA_STOREDIS;

        /// <summary>
        /// A nullable string, and its setter does not check it against RA_STOREDIS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_DISTYPE
        {
            get
            {
                return _FG_DISTYPE;
            }
            set
            {
                ReportPropertyChanging("FG_DISTYPE");
                _FG_DISTYPE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_DISTYPE");
            }
        }
        private global::System.String _FG_DISTYPE;

        /// <summary>
        /// Stored as given, with null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FG_TFMINV
        {
            get
            {
                return _FG_TFMINV;
            }
            set
            {
                ReportPropertyChanging("FG_TFMINV");
                _FG_TFMINV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FG_TFMINV");
            }
        }
        private global::System.String _FG_TFMINV;

        /// <summary>
        /// Although typed as string, this column must be converted by the caller before any
        /// counting or comparison by value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QT_CONTM
        {
            get
            {
                return _QT_CONTM;
            }
            set
            {
                ReportPropertyChanging("QT_CONTM");
                _QT_CONTM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("QT_CONTM");
            }
        }
        private global::System.String _QT_CONTM;

        /// <summary>
        /// Nothing in this class computes CS_CHECK from the other columns. It holds whatever string
        /// is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CS_CHECK
        {
            get
            {
                return _CS_CHECK;
            }
            set
            {
                ReportPropertyChanging("CS_CHECK");
                _CS_CHECK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CS_CHECK");
            }
        }
        private global::System.String _CS_CHECK;

        /// <summary>
        /// Same nullable string handling, so whitespace in the value is kept exactly as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FU_SPACE
        {
            get
            {
                return _FU_SPACE;
            }
            set
            {
                ReportPropertyChanging("FU_SPACE");
                _FU_SPACE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FU_SPACE");
            }
        }
        private global::System.String _FU_SPACE;

        /// <summary>
        /// Same nullable string pattern as the columns above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LF
        {
            get
            {
                return _LF;
            }
            set
            {
                ReportPropertyChanging("LF");
                _LF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LF");
            }
        }
        private global::System.String _LF;

        /// <summary>
        /// This class never assigns CREATE_ID, CREATE_DT or IDX itself, so each stays null until a
        /// caller sets it or a query loads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREATE_ID");
            }
        }
        private global::System.String _CREATE_ID;

        /// <summary>
        /// Typed Nullable&lt;DateTime&gt;, unlike DT_OPEN. IsNullable=true lets a value with
        /// HasValue false be stored as a null column.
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
                ReportPropertyChanging("CREATE_DT");
                // This SetValidValue overload takes no nullability flag, and the nullable value is
                // stored as passed in.
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
            }
        }
        /// <summary>
        /// Defaults to null, so a new entity has no creation time until one is assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _CREATE_DT;

        /// <summary>
        /// A Nullable&lt;int&gt; column that is not part of the key. MsgId alone carries
        /// EntityKeyProperty=true, so two entities with equal IDX values are still distinct to the
        /// context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IDX
        {
            get
            {
                return _IDX;
            }
            set
            {
                ReportPropertyChanging("IDX");
                // As with CREATE_DT, the value is stored as passed, and null stays null.
                _IDX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDX");
            }
        }
        /// <summary>
        /// Last backing field. Like the others, it is written only through its property, so the
        /// change tracker sees every update.
        /// </summary>
        private Nullable<global::System.Int32> _IDX;

    }
}
