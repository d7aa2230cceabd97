/*
 * Represents one row of the NEWPMSModel POS_Posplu entity type as an Entity Framework
 * EntityObject, so an ObjectContext can query, track and save it. CreatePOS_Posplu builds an
 * instance with only the string key PLU_ID set, and every other property stays null until
 * assigned. Each setter writes its backing field between ReportPropertyChanging and
 * ReportPropertyChanged. The tracker sees the old value first, then marks the property modified.
 * The class attributes also let the same object go through binary serialization or
 * DataContractSerializer.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// NamespaceName and Name must match the conceptual model's entity type so Entity Framework can
    /// map this class to it. IsReference=true on the data contract writes an entity reached twice
    /// in one graph only once and refers back to it, which also lets cyclic graphs serialize.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="POS_Posplu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class POS_Posplu : EntityObject
    {
        /// <summary>
        /// Sets only the key, through the property setter rather than the field, so the null check
        /// and change notifications run. CreatePOS_Posplu("A1") returns PLU_ID "A1" with ITEM_ID,
        /// PACK_QTY and the rest null. A null argument throws from the setter before anything is
        /// returned.
        /// </summary>
        public static POS_Posplu CreatePOS_Posplu(string pLU_ID)
        {
            POS_Posplu pOS_Posplu = new POS_Posplu();
            pOS_Posplu.PLU_ID = pLU_ID;
            return pOS_Posplu;
        }

        /// <summary>
        /// Backing field for the entity key; it is null only on an instance made with new and not
        /// yet assigned.
        /// </summary>
        private string _PLU_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PLU_ID
        {
            get
            {
                return _PLU_ID;
            }
            set
            {
                // The equality test skips both notifications when the same key is assigned again,
                // so an unchanged key on a tracked entity is never reported as changed. The value
                // == null branch makes null always reach SetValidValue. Trace on a fresh instance:
                // the field is null and value is null, so _PLU_ID != value is false, but value ==
                // null is true. The block runs and the assignment throws instead of being skipped
                // silently.
                if (_PLU_ID != value || value == null)
                {
                    this.ReportPropertyChanging("PLU_ID");
                    // Passing false marks the value as non-nullable: SetValidValue throws
                    // ConstraintException for null and returns any other string unchanged.
                    _PLU_ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PLU_ID");
                }
            }
        }

        /// <summary>
        /// Optional column; the class applies no length or content check to it.
        /// </summary>
        private string _ITEM_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ITEM_ID
        {
            get
            {
                return _ITEM_ID;
            }
            set
            {
                // Unlike the key, there is no equality guard here, so assigning the value the
                // property already holds still raises both notifications.
                this.ReportPropertyChanging("ITEM_ID");
                // Passing true permits null, so null is stored as is and no exception is raised.
                _ITEM_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ITEM_ID");
            }
        }

        private string _ITEM_NAME;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ITEM_NAME
        {
            get
            {
                return _ITEM_NAME;
            }
            set
            {
                // The order matters: Changing has to come before the write so the tracker can
                // capture the original value, and Changed after it marks ITEM_NAME modified for
                // the next save.
                this.ReportPropertyChanging("ITEM_NAME");
                _ITEM_NAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ITEM_NAME");
            }
        }

        /// <summary>
        /// Stored as a free string; nothing here checks it against any other entity.
        /// </summary>
        private string _CLASS_NO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CLASS_NO
        {
            get
            {
                return _CLASS_NO;
            }
            set
            {
                this.ReportPropertyChanging("CLASS_NO");
                _CLASS_NO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLASS_NO");
            }
        }

        /// <summary>
        /// Nullable string with no validation beyond what the model enforces on save.
        /// </summary>
        private string _UNIT_NAME;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNIT_NAME
        {
            get
            {
                return _UNIT_NAME;
            }
            set
            {
                this.ReportPropertyChanging("UNIT_NAME");
                _UNIT_NAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UNIT_NAME");
            }
        }

        /// <summary>
        /// Nullable int: null means no value was set, distinct from 0.
        /// </summary>
        private Nullable<int> _PACK_QTY;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> PACK_QTY
        {
            get
            {
                return _PACK_QTY;
            }
            set
            {
                this.ReportPropertyChanging("PACK_QTY");
                // The Nullable<int> overload of SetValidValue does no checking, so null and any
                // int, including negatives such as -5, are stored unchanged.
                _PACK_QTY = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PACK_QTY");
            }
        }

        /// <summary>
        /// Independent of PACK_QTY; the class computes neither from the other.
        /// </summary>
        private Nullable<int> _PACK_AMT;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> PACK_AMT
        {
            get
            {
                return _PACK_AMT;
            }
            set
            {
                this.ReportPropertyChanging("PACK_AMT");
                _PACK_AMT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PACK_AMT");
            }
        }

        /// <summary>
        /// Held as a whole-number int, so no fractional amount can be stored in this property.
        /// </summary>
        private Nullable<int> _UNIT_PRICE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> UNIT_PRICE
        {
            get
            {
                return _UNIT_PRICE;
            }
            set
            {
                this.ReportPropertyChanging("UNIT_PRICE");
                _UNIT_PRICE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UNIT_PRICE");
            }
        }

        /// <summary>
        /// Not linked to UNIT_PRICE: assigning UNIT_PRICE copies nothing here, and this field
        /// changes only when set directly.
        /// </summary>
        private Nullable<int> _OLD_PRICE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> OLD_PRICE
        {
            get
            {
                return _OLD_PRICE;
            }
            set
            {
                this.ReportPropertyChanging("OLD_PRICE");
                _OLD_PRICE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OLD_PRICE");
            }
        }

        /// <summary>
        /// No check against UNIT_PRICE or OLD_PRICE; setting 500 here while UNIT_PRICE is 300 is
        /// accepted. Any such rule has to be kept by callers.
        /// </summary>
        private Nullable<int> _DISC_PRICE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DISC_PRICE
        {
            get
            {
                return _DISC_PRICE;
            }
            set
            {
                this.ReportPropertyChanging("DISC_PRICE");
                _DISC_PRICE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DISC_PRICE");
            }
        }

        /// <summary>
        /// Nullable int with no range check, set separately from every other quantity.
        /// </summary>
        private Nullable<int> _N1_QTY;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> N1_QTY
        {
            get
            {
                return _N1_QTY;
            }
            set
            {
                this.ReportPropertyChanging("N1_QTY");
                _N1_QTY = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N1_QTY");
            }
        }

        /// <summary>
        /// N2_QTY and N2_PRICE are separate columns, and setting one leaves the other untouched.
        /// </summary>
        private Nullable<int> _N2_QTY;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> N2_QTY
        {
            get
            {
                return _N2_QTY;
            }
            set
            {
                this.ReportPropertyChanging("N2_QTY");
                _N2_QTY = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N2_QTY");
            }
        }

        /// <summary>
        /// Like the other int prices, it accepts null or any int value without validation.
        /// </summary>
        private Nullable<int> _N2_PRICE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> N2_PRICE
        {
            get
            {
                return _N2_PRICE;
            }
            set
            {
                this.ReportPropertyChanging("N2_PRICE");
                _N2_PRICE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N2_PRICE");
            }
        }

        /// <summary>
        /// Independent nullable int; nothing in the class ties it to N1_QTY or N2_QTY.
        /// </summary>
        private Nullable<int> _N3_QTY;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> N3_QTY
        {
            get
            {
                return _N3_QTY;
            }
            set
            {
                this.ReportPropertyChanging("N3_QTY");
                _N3_QTY = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N3_QTY");
            }
        }

        /// <summary>
        /// Nullable int with no range check; the class applies no bounds of its own.
        /// </summary>
        private Nullable<int> _DB_RATE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DB_RATE
        {
            get
            {
                return _DB_RATE;
            }
            set
            {
                this.ReportPropertyChanging("DB_RATE");
                _DB_RATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DB_RATE");
            }
        }

        /// <summary>
        /// Optional string; stored as given with no lookup or format check.
        /// </summary>
        private string _SET_ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SET_ID
        {
            get
            {
                return _SET_ID;
            }
            set
            {
                this.ReportPropertyChanging("SET_ID");
                _SET_ID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SET_ID");
            }
        }

        /// <summary>
        /// Flag held as a nullable string. The class accepts any text and checks no length or set
        /// of allowed values.
        /// </summary>
        private string _PRO_FLAG;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PRO_FLAG
        {
            get
            {
                return _PRO_FLAG;
            }
            set
            {
                this.ReportPropertyChanging("PRO_FLAG");
                _PRO_FLAG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PRO_FLAG");
            }
        }

        /// <summary>
        /// Same handling as the other flags: any string, including null, is stored unchanged.
        /// </summary>
        private string _DIS_FLAG;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DIS_FLAG
        {
            get
            {
                return _DIS_FLAG;
            }
            set
            {
                this.ReportPropertyChanging("DIS_FLAG");
                _DIS_FLAG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DIS_FLAG");
            }
        }

        /// <summary>
        /// Nullable string flag with no validation in this class.
        /// </summary>
        private string _CHG_FLAG;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CHG_FLAG
        {
            get
            {
                return _CHG_FLAG;
            }
            set
            {
                this.ReportPropertyChanging("CHG_FLAG");
                _CHG_FLAG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHG_FLAG");
            }
        }

        /// <summary>
        /// Nullable string flag; it is not read by any other member here.
        /// </summary>
        private string _TAX_FLAG;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TAX_FLAG
        {
            get
            {
                return _TAX_FLAG;
            }
            set
            {
                this.ReportPropertyChanging("TAX_FLAG");
                _TAX_FLAG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAX_FLAG");
            }
        }

        /// <summary>
        /// Optional string column that is stored exactly as assigned.
        /// </summary>
        private string _BLANK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BLANK
        {
            get
            {
                return _BLANK;
            }
            set
            {
                this.ReportPropertyChanging("BLANK");
                _BLANK = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BLANK");
            }
        }

        /// <summary>
        /// Holds a string only, and the class neither reads nor checks what it refers to.
        /// </summary>
        private string _IMG;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IMG
        {
            get
            {
                return _IMG;
            }
            set
            {
                // Raises change notifications even when the same string is reassigned, because no
                // equality check precedes them.
                this.ReportPropertyChanging("IMG");
                _IMG = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IMG");
            }
        }
    }
}
