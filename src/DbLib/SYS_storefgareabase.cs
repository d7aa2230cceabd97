/*
 * Maps the SYS_storefgareabase entity of the NEWPMSModel model to an Entity Framework EntityObject
 * whose required key is KEY_ID rather than MsgId, plus one nullable KEY_TEXT string. Setters
 * validate values and report changes to a tracking ObjectContext. The factory creates an
 * unattached instance with the key set.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_storefgareabase")]
    public class SYS_storefgareabase : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_storefgareabase object.
        /// </summary>
        /// <param name="kEY_ID">Initial value of the KEY_ID property.</param>
        public static SYS_storefgareabase CreateSYS_storefgareabase(global::System.String kEY_ID)
        {
            SYS_storefgareabase sYS_storefgareabase = new SYS_storefgareabase();
            // Assigned through the property so a null kEY_ID throws a ConstraintException.
            sYS_storefgareabase.KEY_ID = kEY_ID;
            return sYS_storefgareabase;
        }

        #endregion
        #region Primitive Properties
        private string _KEY_ID;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string KEY_ID
        {
            get
            {
                return _KEY_ID;
            }
            set
            {
                // Equal non-null keys skip the notifications, while null always proceeds to
                // SetValidValue(value, false), which rejects it with an exception.
                if (_KEY_ID != value || value == null)
                {
                    ReportPropertyChanging("KEY_ID");
                    _KEY_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KEY_ID");
                }
            }
        }
        private string _KEY_TEXT;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string KEY_TEXT
        {
            get
            {
                return _KEY_TEXT;
            }
            set
            {
                ReportPropertyChanging("KEY_TEXT");
                // true accepts null, and the change is reported on every assignment, even of the
                // same text.
                _KEY_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_TEXT");
            }
        }

        #endregion
    
    }
}
