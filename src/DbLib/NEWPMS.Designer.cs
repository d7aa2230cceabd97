namespace dblib
{
    using System;
    using System.Data.Objects.DataClasses;

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="FTU_TransactionDatalog")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FTU_TransactionDatalog : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FTU_TransactionDatalog object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static FTU_TransactionDatalog CreateFTU_TransactionDatalog(global::System.String msgId)
        {
            FTU_TransactionDatalog fTU_TransactionDatalog = new FTU_TransactionDatalog();
            fTU_TransactionDatalog.MsgId = msgId;
            return fTU_TransactionDatalog;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                if (_MsgId != value || value == null)
                {
                    OnMsgIdChanging(value);
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                    OnMsgIdChanged();
                }
            }
        }
        private global::System.String _MsgId;
        partial void OnMsgIdChanging(global::System.String value);
        partial void OnMsgIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Token
        {
            get
            {
                return _Token;
            }
            set
            {
                OnTokenChanging(value);
                ReportPropertyChanging("Token");
                _Token = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Token");
                OnTokenChanged();
            }
        }
        private global::System.String _Token;
        partial void OnTokenChanging(global::System.String value);
        partial void OnTokenChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TransactionNo
        {
            get
            {
                return _TransactionNo;
            }
            set
            {
                OnTransactionNoChanging(value);
                ReportPropertyChanging("TransactionNo");
                _TransactionNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransactionNo");
                OnTransactionNoChanged();
            }
        }
        private global::System.String _TransactionNo;
        partial void OnTransactionNoChanging(global::System.String value);
        partial void OnTransactionNoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CompanyCode
        {
            get
            {
                return _CompanyCode;
            }
            set
            {
                OnCompanyCodeChanging(value);
                ReportPropertyChanging("CompanyCode");
                _CompanyCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyCode");
                OnCompanyCodeChanged();
            }
        }
        private global::System.String _CompanyCode;
        partial void OnCompanyCodeChanging(global::System.String value);
        partial void OnCompanyCodeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StoreCode
        {
            get
            {
                return _StoreCode;
            }
            set
            {
                OnStoreCodeChanging(value);
                ReportPropertyChanging("StoreCode");
                _StoreCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StoreCode");
                OnStoreCodeChanged();
            }
        }
        private global::System.String _StoreCode;
        partial void OnStoreCodeChanging(global::System.String value);
        partial void OnStoreCodeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TerminalNo
        {
            get
            {
                return _TerminalNo;
            }
            set
            {
                OnTerminalNoChanging(value);
                ReportPropertyChanging("TerminalNo");
                _TerminalNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TerminalNo");
                OnTerminalNoChanged();
            }
        }
        private global::System.String _TerminalNo;
        partial void OnTerminalNoChanging(global::System.String value);
        partial void OnTerminalNoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SystemDateTime
        {
            get
            {
                return _SystemDateTime;
            }
            set
            {
                OnSystemDateTimeChanging(value);
                ReportPropertyChanging("SystemDateTime");
                _SystemDateTime = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SystemDateTime");
                OnSystemDateTimeChanged();
            }
        }
        private global::System.String _SystemDateTime;
        partial void OnSystemDateTimeChanging(global::System.String value);
        partial void OnSystemDateTimeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TransFile
        {
            get
            {
                return _TransFile;
            }
            set
            {
                OnTransFileChanging(value);
                ReportPropertyChanging("TransFile");
                _TransFile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransFile");
                OnTransFileChanged();
            }
        }
        private global::System.String _TransFile;
        partial void OnTransFileChanging(global::System.String value);
        partial void OnTransFileChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TransDateTime
        {
            get
            {
                return _TransDateTime;
            }
            set
            {
                OnTransDateTimeChanging(value);
                ReportPropertyChanging("TransDateTime");
                _TransDateTime = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransDateTime");
                OnTransDateTimeChanged();
            }
        }
        private global::System.String _TransDateTime;
        partial void OnTransDateTimeChanging(global::System.String value);
        partial void OnTransDateTimeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TransResult
        {
            get
            {
                return _TransResult;
            }
            set
            {
                OnTransResultChanging(value);
                ReportPropertyChanging("TransResult");
                _TransResult = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransResult");
                OnTransResultChanged();
            }
        }
        private global::System.String _TransResult;
        partial void OnTransResultChanging(global::System.String value);
        partial void OnTransResultChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ToNewpmsDateTime
        {
            get
            {
                return _ToNewpmsDateTime;
            }
            set
            {
                OnToNewpmsDateTimeChanging(value);
                ReportPropertyChanging("ToNewpmsDateTime");
                _ToNewpmsDateTime = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ToNewpmsDateTime");
                OnToNewpmsDateTimeChanged();
            }
        }
        private global::System.String _ToNewpmsDateTime;
        partial void OnToNewpmsDateTimeChanging(global::System.String value);
        partial void OnToNewpmsDateTimeChanged();

        #endregion
    
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="HQ_postdoc")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HQ_postdoc : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HQ_postdoc object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        public static HQ_postdoc CreateHQ_postdoc(global::System.String uID)
        {
            HQ_postdoc hQ_postdoc = new HQ_postdoc();
            hQ_postdoc.UID = uID;
            return hQ_postdoc;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UID
        {
            get
            {
                return _UID;
            }
            set
            {
                if (_UID != value || value == null)
                {
                    OnUIDChanging(value);
                    ReportPropertyChanging("UID");
                    _UID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UID");
                    OnUIDChanged();
                }
            }
        }
        private global::System.String _UID;
        partial void OnUIDChanging(global::System.String value);
        partial void OnUIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NO_STORE
        {
            get
            {
                return _NO_STORE;
            }
            set
            {
                OnNO_STOREChanging(value);
                ReportPropertyChanging("NO_STORE");
                _NO_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_STORE");
                OnNO_STOREChanged();
            }
        }
        private global::System.String _NO_STORE;
        partial void OnNO_STOREChanging(global::System.String value);
        partial void OnNO_STOREChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTIONHTML
        {
            get
            {
                return _DESCRIPTIONHTML;
            }
            set
            {
                OnDESCRIPTIONHTMLChanging(value);
                ReportPropertyChanging("DESCRIPTIONHTML");
                _DESCRIPTIONHTML = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTIONHTML");
                OnDESCRIPTIONHTMLChanged();
            }
        }
        private global::System.String _DESCRIPTIONHTML;
        partial void OnDESCRIPTIONHTMLChanging(global::System.String value);
        partial void OnDESCRIPTIONHTMLChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                OnCREATE_IDChanging(value);
                ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREATE_ID");
                OnCREATE_IDChanged();
            }
        }
        private global::System.String _CREATE_ID;
        partial void OnCREATE_IDChanging(global::System.String value);
        partial void OnCREATE_IDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                OnCREATE_DTChanging(value);
                ReportPropertyChanging("CREATE_DT");
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
                OnCREATE_DTChanged();
            }
        }
        private Nullable<global::System.DateTime> _CREATE_DT;
        partial void OnCREATE_DTChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCREATE_DTChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MESGTIME
        {
            get
            {
                return _MESGTIME;
            }
            set
            {
                OnMESGTIMEChanging(value);
                ReportPropertyChanging("MESGTIME");
                _MESGTIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MESGTIME");
                OnMESGTIMEChanged();
            }
        }
        private Nullable<global::System.Int32> _MESGTIME;
        partial void OnMESGTIMEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMESGTIMEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MESGLEVEL
        {
            get
            {
                return _MESGLEVEL;
            }
            set
            {
                OnMESGLEVELChanging(value);
                ReportPropertyChanging("MESGLEVEL");
                _MESGLEVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MESGLEVEL");
                OnMESGLEVELChanged();
            }
        }
        private global::System.String _MESGLEVEL;
        partial void OnMESGLEVELChanging(global::System.String value);
        partial void OnMESGLEVELChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BEG_DATE
        {
            get
            {
                return _BEG_DATE;
            }
            set
            {
                OnBEG_DATEChanging(value);
                ReportPropertyChanging("BEG_DATE");
                _BEG_DATE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BEG_DATE");
                OnBEG_DATEChanged();
            }
        }
        private global::System.String _BEG_DATE;
        partial void OnBEG_DATEChanging(global::System.String value);
        partial void OnBEG_DATEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String END_DATE
        {
            get
            {
                return _END_DATE;
            }
            set
            {
                OnEND_DATEChanging(value);
                ReportPropertyChanging("END_DATE");
                _END_DATE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("END_DATE");
                OnEND_DATEChanged();
            }
        }
        private global::System.String _END_DATE;
        partial void OnEND_DATEChanging(global::System.String value);
        partial void OnEND_DATEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILES
        {
            get
            {
                return _FILES;
            }
            set
            {
                OnFILESChanging(value);
                ReportPropertyChanging("FILES");
                _FILES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILES");
                OnFILESChanged();
            }
        }
        private global::System.String _FILES;
        partial void OnFILESChanging(global::System.String value);
        partial void OnFILESChanged();

        #endregion
    
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="HQ_Repair")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HQ_Repair : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HQ_Repair object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static HQ_Repair CreateHQ_Repair(global::System.String msgId)
        {
            HQ_Repair hQ_Repair = new HQ_Repair();
            hQ_Repair.MsgId = msgId;
            return hQ_Repair;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                if (_MsgId != value || value == null)
                {
                    OnMsgIdChanging(value);
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                    OnMsgIdChanged();
                }
            }
        }
        private global::System.String _MsgId;
        partial void OnMsgIdChanging(global::System.String value);
        partial void OnMsgIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RP_UID
        {
            get
            {
                return _RP_UID;
            }
            set
            {
                OnRP_UIDChanging(value);
                ReportPropertyChanging("RP_UID");
                _RP_UID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RP_UID");
                OnRP_UIDChanged();
            }
        }
        private global::System.String _RP_UID;
        partial void OnRP_UIDChanging(global::System.String value);
        partial void OnRP_UIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RP_STATUS
        {
            get
            {
                return _RP_STATUS;
            }
            set
            {
                OnRP_STATUSChanging(value);
                ReportPropertyChanging("RP_STATUS");
                _RP_STATUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RP_STATUS");
                OnRP_STATUSChanged();
            }
        }
        private global::System.String _RP_STATUS;
        partial void OnRP_STATUSChanging(global::System.String value);
        partial void OnRP_STATUSChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NO_STORE
        {
            get
            {
                return _NO_STORE;
            }
            set
            {
                OnNO_STOREChanging(value);
                ReportPropertyChanging("NO_STORE");
                _NO_STORE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NO_STORE");
                OnNO_STOREChanged();
            }
        }
        private global::System.String _NO_STORE;
        partial void OnNO_STOREChanging(global::System.String value);
        partial void OnNO_STOREChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RP_CONTENT
        {
            get
            {
                return _RP_CONTENT;
            }
            set
            {
                OnRP_CONTENTChanging(value);
                ReportPropertyChanging("RP_CONTENT");
                _RP_CONTENT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RP_CONTENT");
                OnRP_CONTENTChanged();
            }
        }
        private global::System.String _RP_CONTENT;
        partial void OnRP_CONTENTChanging(global::System.String value);
        partial void OnRP_CONTENTChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RP_DESC
        {
            get
            {
                return _RP_DESC;
            }
            set
            {
                OnRP_DESCChanging(value);
                ReportPropertyChanging("RP_DESC");
                _RP_DESC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RP_DESC");
                OnRP_DESCChanged();
            }
        }
        private global::System.String _RP_DESC;
        partial void OnRP_DESCChanging(global::System.String value);
        partial void OnRP_DESCChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RP_FACTORY
        {
            get
            {
                return _RP_FACTORY;
            }
            set
            {
                OnRP_FACTORYChanging(value);
                ReportPropertyChanging("RP_FACTORY");
                _RP_FACTORY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RP_FACTORY");
                OnRP_FACTORYChanged();
            }
        }
        private global::System.String _RP_FACTORY;
        partial void OnRP_FACTORYChanging(global::System.String value);
        partial void OnRP_FACTORYChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> RP_EXPIRY
        {
            get
            {
                return _RP_EXPIRY;
            }
            set
            {
                OnRP_EXPIRYChanging(value);
                ReportPropertyChanging("RP_EXPIRY");
                _RP_EXPIRY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RP_EXPIRY");
                OnRP_EXPIRYChanged();
            }
        }
        private Nullable<global::System.DateTime> _RP_EXPIRY;
        partial void OnRP_EXPIRYChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnRP_EXPIRYChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RP_TYPE
        {
            get
            {
                return _RP_TYPE;
            }
            set
            {
                OnRP_TYPEChanging(value);
                ReportPropertyChanging("RP_TYPE");
                _RP_TYPE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RP_TYPE");
                OnRP_TYPEChanged();
            }
        }
        private global::System.String _RP_TYPE;
        partial void OnRP_TYPEChanging(global::System.String value);
        partial void OnRP_TYPEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILES
        {
            get
            {
                return _FILES;
            }
            set
            {
                OnFILESChanging(value);
                ReportPropertyChanging("FILES");
                _FILES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILES");
                OnFILESChanged();
            }
        }
        private global::System.String _FILES;
        partial void OnFILESChanging(global::System.String value);
        partial void OnFILESChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                OnCREATE_IDChanging(value);
                ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREATE_ID");
                OnCREATE_IDChanged();
            }
        }
        private global::System.String _CREATE_ID;
        partial void OnCREATE_IDChanging(global::System.String value);
        partial void OnCREATE_IDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                OnCREATE_DTChanging(value);
                ReportPropertyChanging("CREATE_DT");
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
                OnCREATE_DTChanged();
            }
        }
        private Nullable<global::System.DateTime> _CREATE_DT;
        partial void OnCREATE_DTChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCREATE_DTChanged();

        #endregion
    
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="LineNotify")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LineNotify : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LineNotify object.
        /// </summary>
        /// <param name="access_token">Initial value of the access_token property.</param>
        public static LineNotify CreateLineNotify(global::System.String access_token)
        {
            LineNotify lineNotify = new LineNotify();
            lineNotify.access_token = access_token;
            return lineNotify;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String access_token
        {
            get
            {
                return _access_token;
            }
            set
            {
                if (_access_token != value || value == null)
                {
                    Onaccess_tokenChanging(value);
                    ReportPropertyChanging("access_token");
                    _access_token = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("access_token");
                    Onaccess_tokenChanged();
                }
            }
        }
        private global::System.String _access_token;
        partial void Onaccess_tokenChanging(global::System.String value);
        partial void Onaccess_tokenChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String authorize_code
        {
            get
            {
                return _authorize_code;
            }
            set
            {
                Onauthorize_codeChanging(value);
                ReportPropertyChanging("authorize_code");
                _authorize_code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("authorize_code");
                Onauthorize_codeChanged();
            }
        }
        private global::System.String _authorize_code;
        partial void Onauthorize_codeChanging(global::System.String value);
        partial void Onauthorize_codeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Client_ID
        {
            get
            {
                return _Client_ID;
            }
            set
            {
                OnClient_IDChanging(value);
                ReportPropertyChanging("Client_ID");
                _Client_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Client_ID");
                OnClient_IDChanged();
            }
        }
        private global::System.String _Client_ID;
        partial void OnClient_IDChanging(global::System.String value);
        partial void OnClient_IDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                OnCREATE_IDChanging(value);
                ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREATE_ID");
                OnCREATE_IDChanged();
            }
        }
        private global::System.String _CREATE_ID;
        partial void OnCREATE_IDChanging(global::System.String value);
        partial void OnCREATE_IDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                OnCREATE_DTChanging(value);
                ReportPropertyChanging("CREATE_DT");
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
                OnCREATE_DTChanged();
            }
        }
        private Nullable<global::System.DateTime> _CREATE_DT;
        partial void OnCREATE_DTChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCREATE_DTChanged();

        #endregion
    
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="LINE_clientdoc")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LINE_clientdoc : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LINE_clientdoc object.
        /// </summary>
        /// <param name="client_ID">Initial value of the Client_ID property.</param>
        public static LINE_clientdoc CreateLINE_clientdoc(global::System.String client_ID)
        {
            LINE_clientdoc lINE_clientdoc = new LINE_clientdoc();
            lINE_clientdoc.Client_ID = client_ID;
            return lINE_clientdoc;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Client_ID
        {
            get
            {
                return _Client_ID;
            }
            set
            {
                if (_Client_ID != value || value == null)
                {
                    OnClient_IDChanging(value);
                    ReportPropertyChanging("Client_ID");
                    _Client_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Client_ID");
                    OnClient_IDChanged();
                }
            }
        }
        private global::System.String _Client_ID;
        partial void OnClient_IDChanging(global::System.String value);
        partial void OnClient_IDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Client_Secret
        {
            get
            {
                return _Client_Secret;
            }
            set
            {
                OnClient_SecretChanging(value);
                ReportPropertyChanging("Client_Secret");
                _Client_Secret = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Client_Secret");
                OnClient_SecretChanged();
            }
        }
        private global::System.String _Client_Secret;
        partial void OnClient_SecretChanging(global::System.String value);
        partial void OnClient_SecretChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Client_NAME
        {
            get
            {
                return _Client_NAME;
            }
            set
            {
                OnClient_NAMEChanging(value);
                ReportPropertyChanging("Client_NAME");
                _Client_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Client_NAME");
                OnClient_NAMEChanged();
            }
        }
        private global::System.String _Client_NAME;
        partial void OnClient_NAMEChanging(global::System.String value);
        partial void OnClient_NAMEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REMARK
        {
            get
            {
                return _REMARK;
            }
            set
            {
                OnREMARKChanging(value);
                ReportPropertyChanging("REMARK");
                _REMARK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REMARK");
                OnREMARKChanged();
            }
        }
        private global::System.String _REMARK;
        partial void OnREMARKChanging(global::System.String value);
        partial void OnREMARKChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                OnCREATE_DTChanging(value);
                ReportPropertyChanging("CREATE_DT");
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
                OnCREATE_DTChanged();
            }
        }
        private Nullable<global::System.DateTime> _CREATE_DT;
        partial void OnCREATE_DTChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCREATE_DTChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                OnCREATE_IDChanging(value);
                ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREATE_ID");
                OnCREATE_IDChanged();
            }
        }
        private global::System.String _CREATE_ID;
        partial void OnCREATE_IDChanging(global::System.String value);
        partial void OnCREATE_IDChanged();

        #endregion
    
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NEWPMSModel", Name="LINE_clientdoc_d")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LINE_clientdoc_d : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LINE_clientdoc_d object.
        /// </summary>
        /// <param name="msgId">Initial value of the MsgId property.</param>
        public static LINE_clientdoc_d CreateLINE_clientdoc_d(global::System.String msgId)
        {
            LINE_clientdoc_d lINE_clientdoc_d = new LINE_clientdoc_d();
            lINE_clientdoc_d.MsgId = msgId;
            return lINE_clientdoc_d;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                if (_MsgId != value || value == null)
                {
                    OnMsgIdChanging(value);
                    ReportPropertyChanging("MsgId");
                    _MsgId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MsgId");
                    OnMsgIdChanged();
                }
            }
        }
        private global::System.String _MsgId;
        partial void OnMsgIdChanging(global::System.String value);
        partial void OnMsgIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Client_ID
        {
            get
            {
                return _Client_ID;
            }
            set
            {
                OnClient_IDChanging(value);
                ReportPropertyChanging("Client_ID");
                _Client_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Client_ID");
                OnClient_IDChanged();
            }
        }
        private global::System.String _Client_ID;
        partial void OnClient_IDChanging(global::System.String value);
        partial void OnClient_IDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROC_NAME
        {
            get
            {
                return _PROC_NAME;
            }
            set
            {
                OnPROC_NAMEChanging(value);
                ReportPropertyChanging("PROC_NAME");
                _PROC_NAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROC_NAME");
                OnPROC_NAMEChanged();
            }
        }
        private global::System.String _PROC_NAME;
        partial void OnPROC_NAMEChanging(global::System.String value);
        partial void OnPROC_NAMEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROC_TEXT
        {
            get
            {
                return _PROC_TEXT;
            }
            set
            {
                OnPROC_TEXTChanging(value);
                ReportPropertyChanging("PROC_TEXT");
                _PROC_TEXT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROC_TEXT");
                OnPROC_TEXTChanged();
            }
        }
        private global::System.String _PROC_TEXT;
        partial void OnPROC_TEXTChanging(global::System.String value);
        partial void OnPROC_TEXTChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROC_GROUP
        {
            get
            {
                return _PROC_GROUP;
            }
            set
            {
                OnPROC_GROUPChanging(value);
                ReportPropertyChanging("PROC_GROUP");
                _PROC_GROUP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROC_GROUP");
                OnPROC_GROUPChanged();
            }
        }
        private global::System.String _PROC_GROUP;
        partial void OnPROC_GROUPChanging(global::System.String value);
        partial void OnPROC_GROUPChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CREATE_ID
        {
            get
            {
                return _CREATE_ID;
            }
            set
            {
                OnCREATE_IDChanging(value);
                ReportPropertyChanging("CREATE_ID");
                _CREATE_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREATE_ID");
                OnCREATE_IDChanged();
            }
        }
        private global::System.String _CREATE_ID;
        partial void OnCREATE_IDChanging(global::System.String value);
        partial void OnCREATE_IDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                OnCREATE_DTChanging(value);
                ReportPropertyChanging("CREATE_DT");
                _CREATE_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DT");
                OnCREATE_DTChanged();
            }
        }
        private Nullable<global::System.DateTime> _CREATE_DT;
        partial void OnCREATE_DTChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCREATE_DTChanged();

        #endregion
    
    }
}
