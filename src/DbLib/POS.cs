/*
 * Defines two Entity Framework entity classes from the NEWPMSModel conceptual model. Both derive
 * from EntityObject, so an ObjectContext can materialize, track and save them. Each class keeps
 * one private backing field per mapped column and exposes it through a property whose setter wraps
 * the assignment in ReportPropertyChanging and ReportPropertyChanged; that pair is how the change
 * tracker learns a column was modified. In each class the string key MsgId is the only
 * non-nullable member. A static Create method builds an instance with just that key set, and every
 * other property stays null until assigned. The two classes share no state and do not call each
 * other.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Entity type mapped to NEWPMSModel.POS_TKeyProperties, and the EdmEntityType attribute's
    /// namespace and name must match that model type. Serializable allows binary serialization of
    /// the field values. DataContract with IsReference=true makes DataContractSerializer write an
    /// instance reached through several references only once and refer back to it by id.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_TKeyProperties")]
    public class POS_TKeyProperties : EntityObject
    {
        /// <summary>
        /// Factory that sets only the key and leaves every nullable column null. Because the value
        /// goes through the MsgId setter, a null msgId reaches SetValidValue with nullability off
        /// and throws a ConstraintException, so no keyless entity is returned. The new instance is
        /// detached and must be added to a context before it can be saved.
        /// </summary>
        public static POS_TKeyProperties CreatePOS_TKeyProperties(global::System.String msgId)
        {
            POS_TKeyProperties pOS_TKeyProperties = new POS_TKeyProperties();
            pOS_TKeyProperties.MsgId = msgId;
            return pOS_TKeyProperties;
        }

        #region Primitive Properties
        /// <summary>
        /// EntityKeyProperty=true makes MsgId the identity the context uses to track this row.
        /// IsNullable=false is enforced by the setter below, not by the attribute alone.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // Assigning the same non-null value again raises no notifications. For a key this
                // matters, because raising ReportPropertyChanging on the key of an entity the
                // context is tracking throws. A null is let through so that SetValidValue can
                // reject it. Example: with _MsgId holding "A", assigning "A" does nothing,
                // assigning "B" raises both events and stores "B", and assigning null throws.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    // The false argument declares the value non-nullable, so null throws a
                    // ConstraintException here and the field keeps its previous value.
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        /// <summary>
        /// Backing field read directly by the getter. Writing it directly bypasses change tracking
        /// and the null check, so assign through MsgId.
        /// </summary>
        private global::System.String _MsgId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Nullable string column. Unlike the key, its setter has no equality check, so every
        /// assignment, even one that repeats the current value, raises both change notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ECR_SERNO
        {
            get
            {
                return _ECR_SERNO;
            }
            set
            {
                // The changing call comes before the field is written and the changed call after
                // it, as in every setter of these classes. The tracker reads the original value
                // during the first call and records the modification on the second.
                ReportPropertyChanging("ECR_SERNO");
                // The true argument allows null, so SetValidValue passes any string, null or empty
                // included, through unchanged.
                _ECR_SERNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_SERNO");
            }
        }
        private global::System.String _ECR_SERNO;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String comcode
        {
            get
            {
                return _comcode;
            }
            set
            {
                ReportPropertyChanging("comcode");
                _comcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comcode");
            }
        }
        private global::System.String _comcode;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ECR_NO
        {
            get
            {
                return _ECR_NO;
            }
            set
            {
                ReportPropertyChanging("ECR_NO");
                _ECR_NO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ECR_NO");
            }
        }
        private global::System.String _ECR_NO;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Nullable Int16 column. Null here is stored as a database NULL, which is distinct from
        /// zero.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> KEY_LEVEL
        {
            get
            {
                return _KEY_LEVEL;
            }
            set
            {
                ReportPropertyChanging("KEY_LEVEL");
                // The single-argument SetValidValue overload for nullable values takes no
                // nullability flag. It therefore accepts null and any Int16 from -32768 to 32767
                // alike.
                _KEY_LEVEL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KEY_LEVEL");
            }
        }
        private Nullable<global::System.Int16> _KEY_LEVEL;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String BTNNAME
        {
            get
            {
                return _BTNNAME;
            }
            set
            {
                ReportPropertyChanging("BTNNAME");
                _BTNNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BTNNAME");
            }
        }
        private global::System.String _BTNNAME;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KEY_TYPE
        {
            get
            {
                return _KEY_TYPE;
            }
            set
            {
                ReportPropertyChanging("KEY_TYPE");
                _KEY_TYPE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_TYPE");
            }
        }
        private global::System.String _KEY_TYPE;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> KEY_FUN
        {
            get
            {
                return _KEY_FUN;
            }
            set
            {
                ReportPropertyChanging("KEY_FUN");
                _KEY_FUN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KEY_FUN");
            }
        }
        private Nullable<global::System.Int16> _KEY_FUN;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Stored as a plain string with no format or type check on assignment; any conversion of
        /// its contents is left to the code that reads it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KEY_DATA1
        {
            get
            {
                return _KEY_DATA1;
            }
            set
            {
                ReportPropertyChanging("KEY_DATA1");
                _KEY_DATA1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_DATA1");
            }
        }
        private global::System.String _KEY_DATA1;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KEY_DATATYPE1
        {
            get
            {
                return _KEY_DATATYPE1;
            }
            set
            {
                ReportPropertyChanging("KEY_DATATYPE1");
                _KEY_DATATYPE1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_DATATYPE1");
            }
        }
        private global::System.String _KEY_DATATYPE1;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KEY_DATA2
        {
            get
            {
                return _KEY_DATA2;
            }
            set
            {
                ReportPropertyChanging("KEY_DATA2");
                _KEY_DATA2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_DATA2");
            }
        }
        private global::System.String _KEY_DATA2;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KEY_DATATYPE2
        {
            get
            {
                return _KEY_DATATYPE2;
            }
            set
            {
                ReportPropertyChanging("KEY_DATATYPE2");
                _KEY_DATATYPE2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_DATATYPE2");
            }
        }
        private global::System.String _KEY_DATATYPE2;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KEY_MODE
        {
            get
            {
                return _KEY_MODE;
            }
            set
            {
                ReportPropertyChanging("KEY_MODE");
                _KEY_MODE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_MODE");
            }
        }
        private global::System.String _KEY_MODE;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KEY_ICON
        {
            get
            {
                return _KEY_ICON;
            }
            set
            {
                ReportPropertyChanging("KEY_ICON");
                _KEY_ICON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_ICON");
            }
        }
        private global::System.String _KEY_ICON;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> KEY_ICONFG
        {
            get
            {
                return _KEY_ICONFG;
            }
            set
            {
                ReportPropertyChanging("KEY_ICONFG");
                _KEY_ICONFG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KEY_ICONFG");
            }
        }
        private Nullable<global::System.Int16> _KEY_ICONFG;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> KEY_STATE
        {
            get
            {
                return _KEY_STATE;
            }
            set
            {
                ReportPropertyChanging("KEY_STATE");
                _KEY_STATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KEY_STATE");
            }
        }
        private Nullable<global::System.Int16> _KEY_STATE;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// The factory does not fill CREATE_ID or CREATE_DT, and nothing in this class sets them,
        /// so both stay null unless a caller assigns them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Nullable DateTime column, stored exactly as assigned. The setter does not stamp the
        /// current time or adjust the value in any way.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                ReportPropertyChanging("CREATE_DT");
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
            }
        }
        private Nullable<global::System.DateTime> _CREATE_DT;
        #endregion

    
    }
    
    /// <summary>
    /// Entity type mapped to NEWPMSModel.POS_vms_barcode. It follows the same pattern as
    /// POS_TKeyProperties: a non-nullable string key named MsgId, the same serialization
    /// attributes, and nullable columns for everything else. Here the DataMember and
    /// EdmScalarProperty attributes are listed in the opposite order, which changes nothing about
    /// their effect.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_vms_barcode")]
    public class POS_vms_barcode : EntityObject
    {
        /// <summary>
        /// Returns a detached instance with only the key set. A null msgId throws a
        /// ConstraintException through the MsgId setter, just as in the other factory.
        /// </summary>
        public static POS_vms_barcode CreatePOS_vms_barcode(global::System.String msgId)
        {
            POS_vms_barcode pOS_vms_barcode = new POS_vms_barcode();
            pOS_vms_barcode.MsgId = msgId;
            return pOS_vms_barcode;
        }

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // Same guard as the other key: reassigning an equal non-null key is a no-op, so a
                // tracked entity does not throw. Null always falls through to SetValidValue, which
                // rejects it.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    // Nullability off here, so this is the point where a null key raises the
                    // ConstraintException.
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private global::System.String _MsgId;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String comcode
        {
            get
            {
                return _comcode;
            }
            set
            {
                ReportPropertyChanging("comcode");
                _comcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comcode");
            }
        }
        private global::System.String _comcode;
        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String vndrno
        {
            get
            {
                return _vndrno;
            }
            set
            {
                ReportPropertyChanging("vndrno");
                _vndrno = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("vndrno");
            }
        }
        private global::System.String _vndrno;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String mgn_type
        {
            get
            {
                return _mgn_type;
            }
            set
            {
                ReportPropertyChanging("mgn_type");
                _mgn_type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mgn_type");
            }
        }
        private global::System.String _mgn_type;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String class_code
        {
            get
            {
                return _class_code;
            }
            set
            {
                ReportPropertyChanging("class_code");
                _class_code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("class_code");
            }
        }
        private global::System.String _class_code;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Nullable Int32, holding null or a value from -2147483648 to 2147483647. No sign or range
        /// check is applied on assignment.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> amount
        {
            get
            {
                return _amount;
            }
            set
            {
                ReportPropertyChanging("amount");
                _amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("amount");
            }
        }
        private Nullable<global::System.Int32> _amount;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String dis_yn
        {
            get
            {
                return _dis_yn;
            }
            set
            {
                ReportPropertyChanging("dis_yn");
                _dis_yn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dis_yn");
            }
        }
        private global::System.String _dis_yn;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Nullable Int16, so a value outside -32768 to 32767 cannot be assigned without a cast by
        /// the caller.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> seq_no
        {
            get
            {
                return _seq_no;
            }
            set
            {
                ReportPropertyChanging("seq_no");
                _seq_no = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seq_no");
            }
        }
        private Nullable<global::System.Int16> _seq_no;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                // Any string, including empty or null, is accepted. Nothing here checks its
                // length, its characters or whether it is unique across rows.
                ReportPropertyChanging("barcode");
                _barcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("barcode");
            }
        }
        private global::System.String _barcode;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Held as a string, unlike the DateTime? columns cte_date_sys and last_update_time. Any
        /// text is therefore accepted and no date parsing happens on assignment.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String beg_date
        {
            get
            {
                return _beg_date;
            }
            set
            {
                ReportPropertyChanging("beg_date");
                _beg_date = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("beg_date");
            }
        }
        private global::System.String _beg_date;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Also a free-form string; nothing in this class compares it with beg_date.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String end_date
        {
            get
            {
                return _end_date;
            }
            set
            {
                ReportPropertyChanging("end_date");
                _end_date = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("end_date");
            }
        }
        private global::System.String _end_date;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String tax_type
        {
            get
            {
                return _tax_type;
            }
            set
            {
                ReportPropertyChanging("tax_type");
                _tax_type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tax_type");
            }
        }
        private global::System.String _tax_type;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String cte_emp_no
        {
            get
            {
                return _cte_emp_no;
            }
            set
            {
                ReportPropertyChanging("cte_emp_no");
                _cte_emp_no = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cte_emp_no");
            }
        }
        private global::System.String _cte_emp_no;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// This entity carries both cte_date_sys as a nullable DateTime and cte_date as a string.
        /// The setters do not link them, so each is assigned independently.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> cte_date_sys
        {
            get
            {
                return _cte_date_sys;
            }
            set
            {
                ReportPropertyChanging("cte_date_sys");
                _cte_date_sys = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cte_date_sys");
            }
        }
        private Nullable<global::System.DateTime> _cte_date_sys;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String cte_date
        {
            get
            {
                return _cte_date;
            }
            set
            {
                ReportPropertyChanging("cte_date");
                _cte_date = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cte_date");
            }
        }
        private global::System.String _cte_date;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Nothing in this class sets it automatically. Like every property here, it changes only
        /// when assigned, so saving the entity does not refresh it by itself.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> last_update_time
        {
            get
            {
                return _last_update_time;
            }
            set
            {
                ReportPropertyChanging("last_update_time");
                _last_update_time = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("last_update_time");
            }
        }
        private Nullable<global::System.DateTime> _last_update_time;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// A value held on this row; assigning it does not look anything up or check it against
        /// another entity.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String class_name
        {
            get
            {
                return _class_name;
            }
            set
            {
                ReportPropertyChanging("class_name");
                _class_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("class_name");
            }
        }
        private global::System.String _class_name;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String mid
        {
            get
            {
                return _mid;
            }
            set
            {
                ReportPropertyChanging("mid");
                _mid = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mid");
            }
        }
        private global::System.String _mid;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String thd
        {
            get
            {
                return _thd;
            }
            set
            {
                ReportPropertyChanging("thd");
                _thd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("thd");
            }
        }
        private global::System.String _thd;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String div
        {
            get
            {
                return _div;
            }
            set
            {
                ReportPropertyChanging("div");
                _div = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("div");
            }
        }
        private global::System.String _div;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String shop_name
        {
            get
            {
                return _shop_name;
            }
            set
            {
                ReportPropertyChanging("shop_name");
                _shop_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("shop_name");
            }
        }
        private global::System.String _shop_name;
        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String fst
        {
            get
            {
                return _fst;
            }
            set
            {
                ReportPropertyChanging("fst");
                _fst = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fst");
            }
        }
        private global::System.String _fst;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Nullable Int32 with no range check. A negative value or one larger than amount is stored
        /// as given.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> disc
        {
            get
            {
                return _disc;
            }
            set
            {
                ReportPropertyChanging("disc");
                _disc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("disc");
            }
        }
        private Nullable<global::System.Int32> _disc;
        #endregion

    
    }
}
