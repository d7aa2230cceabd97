/*
 * Maps the SYS_menudathq entity of the NEWPMSModel model to an Entity Framework EntityObject with
 * the same members and types as SYS_menudat, but as a separately mapped entity type. The key MsgId
 * is required, and the five string columns and two Nullable<short> columns accept null. Setters
 * report changes to a tracking ObjectContext, and the factory sets only the key.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_menudathq")]
    public class SYS_menudathq : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_menudathq object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_menudathq CreateSYS_menudathq(global::System.String msgId)
        {
            SYS_menudathq sYS_menudathq = new SYS_menudathq();
            // Uses the key setter so the initial value gets the same null rejection as later
            // assignments.
            sYS_menudathq.MsgId = msgId;
            return sYS_menudathq;
        }

        #endregion

        #region Primitive Properties
        private string _MsgId;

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
                // The guard skips the notifications only for an equal non-null key. Null is passed
                // on so SetValidValue(value, false) throws a ConstraintException, which happens
                // before the field write, so the key field keeps its previous value.
                if (_MsgId != value || value == null)
                {
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private string _MENU_ID;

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
                // Nullable column: null is accepted, and assigning the same text again still
                // raises both notifications.
                _MENU_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENU_ID");
            }
        }
        private string _MENU_URL;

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
        private string _MENU_TEXT;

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
        private Nullable<short> _MENU_LEVEL;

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
                // SetValidValue for Nullable<short> has no isNullable argument and returns the
                // value unchanged, so null stays null and no range check beyond the short type
                // applies.
                _MENU_LEVEL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MENU_LEVEL");
            }
        }
        private Nullable<short> _MENU_VOID;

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
                // Handled exactly like MENU_LEVEL; a null here is stored as null, not as zero.
                _MENU_VOID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MENU_VOID");
            }
        }
        private string _MENU_KEY;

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
                // The change is reported by name, and that string must match the property name for
                // change tracking to find the member.
                _MENU_KEY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENU_KEY");
            }
        }
        private string _URL_KEY;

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
                // Changing comes before the write and Changed after it; reversing them would let
                // the tracker capture the new value as the original.
                _URL_KEY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_KEY");
            }
        }

        #endregion
    
    }
}
