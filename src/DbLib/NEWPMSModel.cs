/*
 * Defines three Entity Framework entity classes for the NEWPMSModel conceptual model: tmptot,
 * vPOS_ecrdat and vPOS_storedat. Each derives from EntityObject and is keyed by a string MsgId. A
 * static factory on each class builds an instance and sets only that key, leaving every other
 * property null. Every setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracker sees the old and new values, and
 * passes the value through StructuralObject.SetValidValue, which rejects null only for the
 * non-nullable key. Key setters skip the notifications when the same non-null value is assigned
 * again; all other setters notify on every assignment.
 */
namespace dblib
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="tmptot")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tmptot : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tmptot object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static tmptot Createtmptot(global::System.String msgId)
        {
            // The new instance belongs to no object context and stays detached until a caller adds
            // or attaches it, so setting the key here does not touch any stored row.
            tmptot tmptot = new tmptot();
            // Assigns through the MsgId setter rather than the field, so the key rules apply. A
            // null msgId reaches SetValidValue with isNullable false and throws
            // ConstraintException. For msgId "A", the setter sees _MsgId as null, its condition is
            // true, and the key becomes "A".
            tmptot.MsgId = msgId;
            // Every property except MsgId is still at its default of null, so callers must fill in
            // the remaining columns themselves before saving.
            return tmptot;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MsgId
        {
            // Returns the stored key without any check; it is null only on an instance whose key
            // has never been assigned.
            get
            {
                return _MsgId;
            }
            set
            {
                // Compares by string value. With _MsgId "A", assigning "A" skips the block and
                // raises no notifications, and assigning "B" enters it. Null always enters the
                // block, so SetValidValue sees it and rejects it.
                if (_MsgId != value || value == null)
                {
                    // This call must come before the field write, because the change tracker
                    // captures the old value here. For an entity that is attached and not in the
                    // Added state, Entity Framework refuses a change to a key property at this
                    // call and throws InvalidOperationException.
                    this.ReportPropertyChanging("MsgId");
                    // isNullable is false, matching IsNullable=false on the key attribute. A null
                    // value therefore throws ConstraintException here, and _MsgId keeps its
                    // previous value.
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    // Raised only once the field holds the new value, which closes the pair opened
                    // by ReportPropertyChanging; both calls must name the same property.
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. Outside this class it is written only through the
        /// MsgId setter, so the null and equality rules above always apply to it.
        /// </summary>
        private global::System.String _MsgId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String comcode
        {
            get
            {
                return _comcode;
            }
            // Unlike the key setter, this setter has no equality check, so assigning the value the
            // property already holds still raises both notifications.
            set
            {
                // The string argument must match the property name in the conceptual model,
                // because the change tracker looks the member up by that name.
                this.ReportPropertyChanging("comcode");
                // isNullable true matches IsNullable=true in the mapping attribute, so null is
                // stored as is and no exception is thrown.
                _comcode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("comcode");
            }
        }
        /// <summary>
        /// Null on any instance built by Createtmptot until a caller assigns it.
        /// </summary>
        private global::System.String _comcode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ecr_no
        {
            get
            {
                return _ecr_no;
            }
            set
            {
                // Every step is identical to comcode's setter; only the field and the property
                // name passed to the tracker differ.
                this.ReportPropertyChanging("ecr_no");
                _ecr_no = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ecr_no");
            }
        }
        /// <summary>
        /// Plain string column with no length or format check in this class; any limit comes from
        /// the store when the entity is saved.
        /// </summary>
        private global::System.String _ecr_no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String sys_date
        {
            get
            {
                return _sys_date;
            }
            set
            {
                this.ReportPropertyChanging("sys_date");
                // The column is typed as string, not DateTime. SetValidValue only checks for null
                // here, so any text is accepted and no date parsing or validation happens in this
                // setter.
                _sys_date = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("sys_date");
            }
        }
        /// <summary>
        /// Stored as text; comparing or sorting these values is done by string rules unless a
        /// caller converts them.
        /// </summary>
        private global::System.String _sys_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String sys_time
        {
            get
            {
                return _sys_time;
            }
            set
            {
                this.ReportPropertyChanging("sys_time");
                // Also a string column, so it has no link to sys_date; the two values are set
                // independently and nothing keeps them consistent.
                _sys_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("sys_time");
            }
        }
        /// <summary>
        /// Null until assigned, and independent of sys_date.
        /// </summary>
        private global::System.String _sys_time;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String trn_date
        {
            get
            {
                return _trn_date;
            }
            set
            {
                this.ReportPropertyChanging("trn_date");
                // Another date held as text, with the same rule as sys_date: only null is
                // examined, and it is allowed.
                _trn_date = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("trn_date");
            }
        }
        /// <summary>
        /// Stored as text with no conversion; unrelated to last_update_time, which is a typed
        /// DateTime.
        /// </summary>
        private global::System.String _trn_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> trn_count
        {
            get
            {
                return _trn_count;
            }
            set
            {
                // Announces the change before the Nullable<int> field is overwritten, so the
                // tracker keeps the old value for comparison.
                this.ReportPropertyChanging("trn_count");
                // The Nullable<int> overload of SetValidValue takes no isNullable flag. Null is
                // accepted, and any int from Int32.MinValue to Int32.MaxValue is stored unchanged.
                _trn_count = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("trn_count");
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; so a NULL column can be represented; reading .Value on it while it
        /// is null throws InvalidOperationException.
        /// </summary>
        private Nullable<global::System.Int32> _trn_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String kindno
        {
            get
            {
                return _kindno;
            }
            set
            {
                this.ReportPropertyChanging("kindno");
                // String properties in this class share one pattern: notify, validate only against
                // null, store, and notify again.
                _kindno = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("kindno");
            }
        }
        /// <summary>
        /// Nullable string column; null until set.
        /// </summary>
        private global::System.String _kindno;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String sales_no
        {
            get
            {
                return _sales_no;
            }
            set
            {
                this.ReportPropertyChanging("sales_no");
                // The setter does not compare the new value with the old one, so the change is
                // reported even when the text is the same.
                _sales_no = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("sales_no");
            }
        }
        /// <summary>
        /// Nullable string column; null until set.
        /// </summary>
        private global::System.String _sales_no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String clerk_no
        {
            get
            {
                return _clerk_no;
            }
            set
            {
                this.ReportPropertyChanging("clerk_no");
                // The setter does no trimming or case change, so the text is stored exactly as
                // given.
                _clerk_no = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("clerk_no");
            }
        }
        /// <summary>
        /// Nullable string column; null until set.
        /// </summary>
        private global::System.String _clerk_no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String trn_status
        {
            get
            {
                return _trn_status;
            }
            set
            {
                this.ReportPropertyChanging("trn_status");
                // Any string is accepted here; no set of allowed values is enforced by this class.
                _trn_status = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("trn_status");
            }
        }
        /// <summary>
        /// Nullable string column; null until set.
        /// </summary>
        private global::System.String _trn_status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String unify_no
        {
            get
            {
                return _unify_no;
            }
            set
            {
                this.ReportPropertyChanging("unify_no");
                // Null passes because isNullable is true; the value is otherwise stored unchanged.
                _unify_no = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("unify_no");
            }
        }
        /// <summary>
        /// Nullable string column; null until set.
        /// </summary>
        private global::System.String _unify_no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String credit_card_no
        {
            get
            {
                return _credit_card_no;
            }
            set
            {
                this.ReportPropertyChanging("credit_card_no");
                // Stored as plain text like the other string columns. This class applies no
                // masking, formatting or length check before it stores the value.
                _credit_card_no = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("credit_card_no");
            }
        }
        /// <summary>
        /// Nullable string column; null until set.
        /// </summary>
        private global::System.String _credit_card_no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> cash_amt
        {
            get
            {
                return _cash_amt;
            }
            set
            {
                this.ReportPropertyChanging("cash_amt");
                // The Nullable<decimal> overload of SetValidValue takes no isNullable flag and
                // does not check precision or scale, so a value such as 12.345 is kept in memory
                // as given; any rounding or rejection happens only in the store on save.
                _cash_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cash_amt");
            }
        }
        /// <summary>
        /// Nullable&lt;decimal&gt;: null means the column holds NULL, which is distinct from an
        /// amount of 0.
        /// </summary>
        private Nullable<global::System.Decimal> _cash_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> check_amt
        {
            get
            {
                return _check_amt;
            }
            set
            {
                this.ReportPropertyChanging("check_amt");
                // Same notify, validate and notify sequence as cash_amt; nothing here relates this
                // amount to the other amount columns.
                _check_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("check_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _check_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> credit_card_amt
        {
            get
            {
                return _credit_card_amt;
            }
            set
            {
                this.ReportPropertyChanging("credit_card_amt");
                // No sum or cross-check with the other amount properties is computed in this
                // class; each amount is set and tracked on its own.
                _credit_card_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("credit_card_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _credit_card_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> gift_token_amt
        {
            get
            {
                return _gift_token_amt;
            }
            set
            {
                this.ReportPropertyChanging("gift_token_amt");
                // Null is accepted and negative values are not rejected; the setter imposes no
                // sign or range rule.
                _gift_token_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gift_token_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _gift_token_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> cpn_amt
        {
            get
            {
                return _cpn_amt;
            }
            set
            {
                this.ReportPropertyChanging("cpn_amt");
                // Reported to the change tracker on every assignment, including one that repeats
                // the current amount.
                _cpn_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cpn_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _cpn_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> bill_amt
        {
            get
            {
                return _bill_amt;
            }
            set
            {
                this.ReportPropertyChanging("bill_amt");
                // The decimal is stored exactly as passed; no rounding takes place before or after
                // SetValidValue.
                _bill_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bill_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set. It is separate from bill2_amt further down.
        /// </summary>
        private Nullable<global::System.Decimal> _bill_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> charge_amt
        {
            get
            {
                return _charge_amt;
            }
            set
            {
                this.ReportPropertyChanging("charge_amt");
                // Same pattern as the other decimal setters; the tracker names this property
                // "charge_amt".
                _charge_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("charge_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _charge_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> sale_qty
        {
            get
            {
                return _sale_qty;
            }
            set
            {
                this.ReportPropertyChanging("sale_qty");
                // The quantity is decimal rather than integer, so fractional values such as 1.5
                // are accepted.
                _sale_qty = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sale_qty");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _sale_qty;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> sale_amount
        {
            get
            {
                return _sale_amount;
            }
            set
            {
                this.ReportPropertyChanging("sale_amount");
                // No check ties this amount to sale_qty or to any other amount; each value is
                // independent.
                _sale_amount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sale_amount");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _sale_amount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> dis_amt
        {
            get
            {
                return _dis_amt;
            }
            set
            {
                this.ReportPropertyChanging("dis_amt");
                // Accepts null, zero or any decimal value; no range check applies.
                _dis_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dis_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _dis_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> pay_sub_amt
        {
            get
            {
                return _pay_sub_amt;
            }
            set
            {
                this.ReportPropertyChanging("pay_sub_amt");
                // Same pattern as the other decimal setters, using the property name
                // "pay_sub_amt".
                _pay_sub_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pay_sub_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _pay_sub_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> pay_cash_amt
        {
            get
            {
                return _pay_cash_amt;
            }
            set
            {
                this.ReportPropertyChanging("pay_cash_amt");
                // The notifications bracket the write, so a listener sees the old value at
                // Changing and the new value at Changed.
                _pay_cash_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pay_cash_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _pay_cash_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String card_flag
        {
            get
            {
                return _card_flag;
            }
            set
            {
                this.ReportPropertyChanging("card_flag");
                // String column with no restriction on its values in this class; null is allowed.
                _card_flag = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("card_flag");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _card_flag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cel_mark
        {
            get
            {
                return _cel_mark;
            }
            set
            {
                this.ReportPropertyChanging("cel_mark");
                // String column handled like card_flag: only null is examined, and it is allowed.
                _cel_mark = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cel_mark");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _cel_mark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> pay_cpnl_amt
        {
            get
            {
                return _pay_cpnl_amt;
            }
            set
            {
                this.ReportPropertyChanging("pay_cpnl_amt");
                // Decimal setter with the same nullable handling as the other amount columns.
                _pay_cpnl_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pay_cpnl_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _pay_cpnl_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String store_card_no
        {
            get
            {
                return _store_card_no;
            }
            set
            {
                this.ReportPropertyChanging("store_card_no");
                // String stored as given, with no format check; null is allowed.
                _store_card_no = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("store_card_no");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _store_card_no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> last_update_time
        {
            get
            {
                return _last_update_time;
            }
            set
            {
                this.ReportPropertyChanging("last_update_time");
                // This is the only typed DateTime column in tmptot, unlike the text columns
                // sys_date, sys_time and trn_date. Null is allowed, and the setter applies no
                // range check of its own.
                _last_update_time = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("last_update_time");
            }
        }
        /// <summary>
        /// Nullable DateTime; null until set. Nothing in this class updates it automatically when
        /// other properties change.
        /// </summary>
        private Nullable<global::System.DateTime> _last_update_time;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> restaurant_num
        {
            get
            {
                return _restaurant_num;
            }
            set
            {
                this.ReportPropertyChanging("restaurant_num");
                // The property is Nullable<short>, so an int must be cast before assignment. In an
                // unchecked context, (short)40000 wraps to 40000 − 65536 = −25536, and that
                // wrapped value is what gets stored and tracked.
                _restaurant_num = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("restaurant_num");
            }
        }
        /// <summary>
        /// Nullable Int16 with a range of −32768 to 32767; null until set.
        /// </summary>
        private Nullable<global::System.Int16> _restaurant_num;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> bill2_amt
        {
            get
            {
                return _bill2_amt;
            }
            set
            {
                this.ReportPropertyChanging("bill2_amt");
                // Decimal setter like bill_amt but tracked under the separate name "bill2_amt".
                _bill2_amt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bill2_amt");
            }
        }
        /// <summary>
        /// Nullable decimal; null until set.
        /// </summary>
        private Nullable<global::System.Decimal> _bill2_amt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BOUNS_SUB
        {
            get
            {
                return _BOUNS_SUB;
            }
            set
            {
                this.ReportPropertyChanging("BOUNS_SUB");
                // Nullable<int> setter; the name "BOUNS_SUB" passed to the tracker must match the
                // property name exactly, including its case.
                _BOUNS_SUB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BOUNS_SUB");
            }
        }
        /// <summary>
        /// Nullable int; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _BOUNS_SUB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNDRNO
        {
            get
            {
                return _VNDRNO;
            }
            set
            {
                this.ReportPropertyChanging("VNDRNO");
                // String setter with the usual rule: null is allowed and any text is stored
                // unchanged.
                _VNDRNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VNDRNO");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _VNDRNO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INVOICE_NO_S
        {
            get
            {
                return _INVOICE_NO_S;
            }
            set
            {
                this.ReportPropertyChanging("INVOICE_NO_S");
                // The start and end strings INVOICE_NO_S and INVOICE_NO_E are set independently;
                // nothing here orders or compares them.
                _INVOICE_NO_S = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INVOICE_NO_S");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _INVOICE_NO_S;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INVOICE_NO_E
        {
            get
            {
                return _INVOICE_NO_E;
            }
            set
            {
                this.ReportPropertyChanging("INVOICE_NO_E");
                // Like INVOICE_NO_S, any text or null is accepted with no relation enforced to the
                // start value.
                _INVOICE_NO_E = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INVOICE_NO_E");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _INVOICE_NO_E;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FN1
        {
            get
            {
                return _FN1;
            }
            set
            {
                this.ReportPropertyChanging("FN1");
                // FN1 through FN5 are Nullable<int> properties with identical setters; only the
                // field and the tracked property name differ.
                _FN1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FN1");
            }
        }
        /// <summary>
        /// Nullable int; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _FN1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FN2
        {
            get
            {
                return _FN2;
            }
            set
            {
                this.ReportPropertyChanging("FN2");
                // Same as FN1, tracked as "FN2".
                _FN2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FN2");
            }
        }
        /// <summary>
        /// Nullable int; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _FN2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FN3
        {
            get
            {
                return _FN3;
            }
            set
            {
                this.ReportPropertyChanging("FN3");
                // Same as FN1, tracked as "FN3".
                _FN3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FN3");
            }
        }
        /// <summary>
        /// Nullable int; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _FN3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FN4
        {
            get
            {
                return _FN4;
            }
            set
            {
                this.ReportPropertyChanging("FN4");
                // Same as FN1, tracked as "FN4".
                _FN4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FN4");
            }
        }
        /// <summary>
        /// Nullable int; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _FN4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FN5
        {
            get
            {
                return _FN5;
            }
            set
            {
                this.ReportPropertyChanging("FN5");
                // Same as FN1, tracked as "FN5".
                _FN5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FN5");
            }
        }
        /// <summary>
        /// Nullable int; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _FN5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FA1
        {
            get
            {
                return _FA1;
            }
            set
            {
                this.ReportPropertyChanging("FA1");
                // FA1 through FA5 are nullable string properties with identical setters; only the
                // field and the tracked name differ.
                _FA1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FA1");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _FA1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FA2
        {
            get
            {
                return _FA2;
            }
            set
            {
                this.ReportPropertyChanging("FA2");
                // Same as FA1, tracked as "FA2".
                _FA2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FA2");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _FA2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FA3
        {
            get
            {
                return _FA3;
            }
            set
            {
                this.ReportPropertyChanging("FA3");
                // Same as FA1, tracked as "FA3".
                _FA3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FA3");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _FA3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FA4
        {
            get
            {
                return _FA4;
            }
            set
            {
                this.ReportPropertyChanging("FA4");
                // Same as FA1, tracked as "FA4".
                _FA4 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FA4");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _FA4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FA5
        {
            get
            {
                return _FA5;
            }
            set
            {
                this.ReportPropertyChanging("FA5");
                // Same as FA1, tracked as "FA5"; this is the last property of tmptot.
                _FA5 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FA5");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _FA5;

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="vPOS_ecrdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class vPOS_ecrdat : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new vPOS_ecrdat object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static vPOS_ecrdat CreatevPOS_ecrdat(global::System.String msgId)
        {
            // Same factory pattern as Createtmptot. The new instance is detached until added to or
            // attached to a context.
            vPOS_ecrdat vPOS_ecrdat = new vPOS_ecrdat();
            // Goes through the key setter, so a null msgId throws ConstraintException before the
            // instance is returned.
            vPOS_ecrdat.MsgId = msgId;
            // ECR_NO, ECR_FLOOR, NM_STORE and IDX are still null on the returned object.
            return vPOS_ecrdat;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            // The key setter here follows the same rules as tmptot.MsgId: equality check, the
            // tracker's refusal to change an attached entity's key, and rejection of null.
            set
            {
                // Repeating the current non-null key is a no-op. Null always enters the block so
                // that SetValidValue can throw.
                if (_MsgId != value || value == null)
                {
                    // For an attached entity that is not in the Added state, this call throws
                    // InvalidOperationException because MsgId is the entity key.
                    this.ReportPropertyChanging("MsgId");
                    // isNullable false matches IsNullable=false on the attribute; null throws
                    // ConstraintException and leaves the old key in place.
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key of vPOS_ecrdat; it is independent of the MsgId fields of the
        /// other two classes.
        /// </summary>
        private global::System.String _MsgId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ECR_NO
        {
            get
            {
                return _ECR_NO;
            }
            set
            {
                // Non-key string setter: no equality check, so even an unchanged assignment is
                // reported.
                this.ReportPropertyChanging("ECR_NO");
                // Null is allowed; otherwise the text is stored exactly as given.
                _ECR_NO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ECR_NO");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _ECR_NO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ECR_FLOOR
        {
            get
            {
                return _ECR_FLOOR;
            }
            set
            {
                this.ReportPropertyChanging("ECR_FLOOR");
                // Same pattern as ECR_NO, tracked under "ECR_FLOOR".
                _ECR_FLOOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ECR_FLOOR");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _ECR_FLOOR;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("NM_STORE");
                // This NM_STORE belongs to vPOS_ecrdat only. It has no link to
                // vPOS_storedat.NM_STORE, and nothing in this class keeps the two in step.
                _NM_STORE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NM_STORE");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _NM_STORE;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // IDX is not part of the entity key; MsgId alone identifies the entity, so
                // changing IDX on an attached entity is allowed.
                this.ReportPropertyChanging("IDX");
                // The Nullable<int> overload accepts null and any int value unchanged.
                _IDX = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IDX");
            }
        }
        /// <summary>
        /// Nullable int; null until set.
        /// </summary>
        private Nullable<global::System.Int32> _IDX;

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="vPOS_storedat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class vPOS_storedat : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new vPOS_storedat object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static vPOS_storedat CreatevPOS_storedat(global::System.String msgId)
        {
            // Same factory pattern as the other two classes; the instance starts detached.
            vPOS_storedat vPOS_storedat = new vPOS_storedat();
            // Routed through the key setter, so null throws ConstraintException and a value such
            // as "A" becomes the key.
            vPOS_storedat.MsgId = msgId;
            // NO_STORE, NM_STORE, KEY_TEXT and IDX remain null on the returned object.
            return vPOS_storedat;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // With _MsgId "A", assigning "A" does nothing; assigning any other string or null
                // runs the notify, validate and notify sequence.
                if (_MsgId != value || value == null)
                {
                    // For an attached entity that is not Added, the tracker throws
                    // InvalidOperationException here rather than let the key change.
                    this.ReportPropertyChanging("MsgId");
                    // A null value throws ConstraintException because the key is declared
                    // non-nullable.
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key of vPOS_storedat.
        /// </summary>
        private global::System.String _MsgId;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Non-key string setter: it reports the change on every assignment and accepts
                // null.
                this.ReportPropertyChanging("NO_STORE");
                _NO_STORE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NO_STORE");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _NO_STORE;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Separate from vPOS_ecrdat.NM_STORE; each class tracks its own value.
                this.ReportPropertyChanging("NM_STORE");
                _NM_STORE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NM_STORE");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _NM_STORE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KEY_TEXT
        {
            get
            {
                return _KEY_TEXT;
            }
            set
            {
                // Any text or null is accepted; no format is checked.
                this.ReportPropertyChanging("KEY_TEXT");
                _KEY_TEXT = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KEY_TEXT");
            }
        }
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private global::System.String _KEY_TEXT;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Like vPOS_ecrdat.IDX, this is an ordinary nullable int rather than a key, so it
                // can change on an attached entity.
                this.ReportPropertyChanging("IDX");
                // Null and every Int32 value pass through unchanged.
                _IDX = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IDX");
            }
        }
        /// <summary>
        /// Nullable int; null until set. This is the last property of vPOS_storedat.
        /// </summary>
        private Nullable<global::System.Int32> _IDX;

        #endregion
    
    }
}
