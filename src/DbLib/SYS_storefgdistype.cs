/*
 * Maps the SYS_storefgdistype entity of the NEWPMSModel model to an Entity Framework EntityObject
 * with the same two members as SYS_storefgareabase: a required KEY_ID key and a nullable KEY_TEXT
 * string. Setters validate values and report changes to a tracking ObjectContext, and the factory
 * sets only the key.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_storefgdistype")]
    public class SYS_storefgdistype : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_storefgdistype object.
        /// </summary>
        /// <param name="kEY_ID">Initial value of the KEY_ID property.</param>
        public static SYS_storefgdistype CreateSYS_storefgdistype(global::System.String kEY_ID)
        {
            SYS_storefgdistype sYS_storefgdistype = new SYS_storefgdistype();
            // Runs the key setter, so null is refused before the instance is handed back.
            sYS_storefgdistype.KEY_ID = kEY_ID;
            return sYS_storefgdistype;
        }

        #endregion
        #region Primitive Properties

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
                // The block is skipped only for an unchanged non-null key. A null always reaches
                // SetValidValue(value, false) and throws a ConstraintException, whether the
                // instance is fresh or not.
                if (_KEY_ID != value || value == null)
                {
                    ReportPropertyChanging("KEY_ID");
                    _KEY_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KEY_ID");
                }
            }
        }
        private string _KEY_ID;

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
                // Null is allowed here, and assigning the same value again still raises both
                // notifications.
                _KEY_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KEY_TEXT");
            }
        }
        private string _KEY_TEXT;

        #endregion
    
    }
}
