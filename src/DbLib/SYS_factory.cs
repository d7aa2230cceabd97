/*
 * Maps the SYS_factory entity type of the NEWPMSModel conceptual model to a CLR class that Entity
 * Framework's ObjectContext can materialize and track. It has a required string key, MsgId, and
 * seven nullable string columns. Every setter passes the value through
 * StructuralObject.SetValidValue and wraps the field write in ReportPropertyChanging and
 * ReportPropertyChanged, so an attached context sees both the old and the new value. The static
 * factory returns an unattached instance with only the key set.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the DataContractSerializer write each instance once and refer back to
    /// it by id, so shared or cyclic references survive a round trip; Serializable also allows
    /// binary formatting.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_factory")]
    public class SYS_factory : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_factory object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static SYS_factory CreateSYS_factory(global::System.String msgId)
        {
            SYS_factory sYS_factory = new SYS_factory();
            // Goes through the property, not the field, so the key setter runs: a null msgId
            // throws here just as a later null assignment would.
            sYS_factory.MsgId = msgId;
            return sYS_factory;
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
                // Skips both notifications when the key is unchanged, but null always enters the
                // block. There SetValidValue, called with isNullable false, throws a
                // ConstraintException rather than quietly keeping the old key. On a new instance
                // _MsgId is null, so assigning null still reaches the throw even though the two
                // values are equal.
                if (_MsgId != value || value == null)
                {
                    // Changing has to come before the field write so the tracker can read the old
                    // value; Changed after the write records the new one.
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                }
            }
        }
        private string _UNIT_NAME;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string UNIT_NAME
        {
            get
            {
                return _UNIT_NAME;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the current
                // value again still raises both notifications.
                ReportPropertyChanging("UNIT_NAME");
                // true lets null through, matching IsNullable=true; CONTACT, TEL, FAX, ADDR, IDNO
                // and EMAIL repeat this pattern.
                _UNIT_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UNIT_NAME");
            }
        }
        private string _CONTACT;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CONTACT
        {
            get
            {
                return _CONTACT;
            }
            set
            {
                ReportPropertyChanging("CONTACT");
                _CONTACT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTACT");
            }
        }
        private string _TEL;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TEL
        {
            get
            {
                return _TEL;
            }
            set
            {
                ReportPropertyChanging("TEL");
                _TEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TEL");
            }
        }
        private string _FAX;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
            }
        }
        private string _ADDR;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ADDR
        {
            get
            {
                return _ADDR;
            }
            set
            {
                ReportPropertyChanging("ADDR");
                _ADDR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADDR");
            }
        }
        private string _IDNO;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IDNO
        {
            get
            {
                return _IDNO;
            }
            set
            {
                ReportPropertyChanging("IDNO");
                _IDNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IDNO");
            }
        }
        private string _EMAIL;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                // The property name is what ties this member to the model's EMAIL property, so
                // renaming it without changing the model breaks the mapping.
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
            }
        }

        #endregion
    
    }
}
