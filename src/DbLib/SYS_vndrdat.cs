/*
 * Maps a SYS_vndrdat row as an Entity Framework EntityObject. MsgId is the non-nullable entity
 * key, VNDRNO is a required non-key string, and three further string columns are optional. Setters
 * report each change to the object context around the assignment, and the class supports data
 * contract and binary serialization.
 */
namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="NEWPMSModel", Name="SYS_vndrdat")]
    [DataContract(IsReference=true)]
    [Serializable]
    public class SYS_vndrdat : EntityObject
    {
        private string _MsgId;
        private string _VNDRNO;
        private string _VNDRNAME;
        private string _VNDRNO_SUB;
        private string _VNDRNAME_SUB;

        public static SYS_vndrdat CreateSYS_vndrdat(string msgId, string vNDRNO)
        {
            // Both non-nullable members are set here, so a null for either argument throws from
            // its setter before the object is returned. The remaining columns start null.
            return new SYS_vndrdat { 
                MsgId = msgId,
                VNDRNO = vNDRNO
            };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public string MsgId
        {
            get => 
                this._MsgId;
            set
            {
                // Repeating the current non-null key does nothing; null proceeds so validation can
                // reject it.
                if (this._MsgId != value || value == null)
                {
                    this.ReportPropertyChanging("MsgId");
                    this._MsgId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MsgId");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string VNDRNO
        {
            get => 
                this._VNDRNO;
            // Unlike the key, VNDRNO has no equality guard. Every assignment notifies, and null
            // always throws from SetValidValue because nullability is off.
            set
            {
                this.ReportPropertyChanging("VNDRNO");
                this._VNDRNO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VNDRNO");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string VNDRNAME
        {
            get => 
                this._VNDRNAME;
            set
            {
                this.ReportPropertyChanging("VNDRNAME");
                this._VNDRNAME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VNDRNAME");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string VNDRNO_SUB
        {
            get => 
                this._VNDRNO_SUB;
            set
            {
                this.ReportPropertyChanging("VNDRNO_SUB");
                // VNDRNO_SUB is optional and is not checked against VNDRNO; any string or null is
                // stored.
                this._VNDRNO_SUB = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VNDRNO_SUB");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string VNDRNAME_SUB
        {
            get => 
                this._VNDRNAME_SUB;
            set
            {
                this.ReportPropertyChanging("VNDRNAME_SUB");
                // Null clears this value; both notifications fire regardless.
                this._VNDRNAME_SUB = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VNDRNAME_SUB");
            }
        }
    }
}
