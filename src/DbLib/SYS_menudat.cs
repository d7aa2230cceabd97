/*
 * Maps the SYS_menudat entity of the NEWPMSModel model to an Entity Framework EntityObject. It has
 * a required string key, MsgId; nullable string columns MENU_ID, MENU_URL, MENU_TEXT, MENU_KEY and
 * URL_KEY; and two nullable short columns, MENU_LEVEL and MENU_VOID. All setters validate through
 * StructuralObject.SetValidValue and bracket the field write with change reports, so an attached
 * ObjectContext can track edits. CreateSYS_menudat returns an unattached instance with only the
 * key filled in.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// DataMember on each property and IsReference=true let WCF serialize the entity while keeping
    /// object identity across repeated references.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_menudat")]
    public class SYS_menudat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_menudat object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_menudat CreateSYS_menudat(global::System.String msgId)
        {
            SYS_menudat sYS_menudat = new SYS_menudat();
            // Setting the key through the property means a null msgId fails here with a
            // ConstraintException.
            sYS_menudat.MsgId = msgId;
            return sYS_menudat;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                // An unchanged non-null key causes no notifications, while null always goes on to
                // SetValidValue(value, false), which throws. Example: with _MsgId "M1", the value
                // "M1" skips the block, and null enters it and throws, leaving "M1" in the field.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private string _MsgId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MENU_ID
        {
            get
            {
                return _MENU_ID;
            }
            set
            {
                ReportPropertyChanging("MENU_ID");
                // Nullable string: true lets null through, and the notifications fire even when
                // the value is unchanged.
                _MENU_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENU_ID");
            }
        }
        private string _MENU_ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MENU_URL
        {
            get
            {
                return _MENU_URL;
            }
            set
            {
                ReportPropertyChanging("MENU_URL");
                _MENU_URL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENU_URL");
            }
        }
        private string _MENU_URL;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MENU_TEXT
        {
            get
            {
                return _MENU_TEXT;
            }
            set
            {
                ReportPropertyChanging("MENU_TEXT");
                _MENU_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENU_TEXT");
            }
        }
        private string _MENU_TEXT;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> MENU_LEVEL
        {
            get
            {
                return _MENU_LEVEL;
            }
            set
            {
                ReportPropertyChanging("MENU_LEVEL");
                // The Nullable<short> overload of SetValidValue takes no nullable flag and returns
                // the value as given, so null and any short from -32768 to 32767 are stored
                // unchanged.
                _MENU_LEVEL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MENU_LEVEL");
            }
        }
        private Nullable<short> _MENU_LEVEL;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> MENU_VOID
        {
            get
            {
                return _MENU_VOID;
            }
            set
            {
                ReportPropertyChanging("MENU_VOID");
                // Same handling as MENU_LEVEL: null is kept as null, not turned into zero.
                _MENU_VOID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MENU_VOID");
            }
        }
        private Nullable<short> _MENU_VOID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MENU_KEY
        {
            get
            {
                return _MENU_KEY;
            }
            set
            {
                ReportPropertyChanging("MENU_KEY");
                _MENU_KEY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENU_KEY");
            }
        }
        private string _MENU_KEY;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string URL_KEY
        {
            get
            {
                return _URL_KEY;
            }
            set
            {
                ReportPropertyChanging("URL_KEY");
                // Last column; its property name must stay equal to the model property URL_KEY for
                // the attribute mapping to hold.
                _URL_KEY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_KEY");
            }
        }
        private string _URL_KEY;

        #endregion
    
    }
}
