namespace dblib
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// 類別 'NEWPMSEntities' 的深入檢視，為一個內容物件。
    /// </summary>
    public class NEWPMSEntities : ObjectContext
    {
        #region 私用欄位
        private ObjectSet<SYS_dept> _SYS_dept;
        private ObjectSet<POS_keyfunc> _POS_keyfunc;
        private ObjectSet<SYS_keyprop> _SYS_keyprop;
        private ObjectSet<SYS_keytype> _SYS_keytype;
        private ObjectSet<POS_vms_barcode> _POS_vms_barcode;
        private ObjectSet<SYS_voidtype> _SYS_voidtype;
        private ObjectSet<SYS_passwdoper> _SYS_passwdoper;
        private ObjectSet<POS_casherno> _POS_casherno;
        private ObjectSet<SYS_vndrdat> _SYS_vndrdat;
        private ObjectSet<SYS_procdat> _SYS_procdat;
        private ObjectSet<SYS_menudat> _SYS_menudat;
        private ObjectSet<SYS_usedlevel> _SYS_usedlevel;
        private ObjectSet<SYS_onoff> _SYS_onoff;
        private ObjectSet<SYS_usermenu> _SYS_usermenu;
        private ObjectSet<POS_ecrdat> _POS_ecrdat;
        private ObjectSet<POS_AMTCONTROL> _POS_AMTCONTROL;
        private ObjectSet<SYS_empdat> _SYS_empdat;
        private ObjectSet<SYS_YNflag> _SYS_YNflag;
        private ObjectSet<POS_foodgroup> _POS_foodgroup;
        private ObjectSet<POS_foodfoundation> _POS_foodfoundation;
        private ObjectSet<STK_CLASS> _STK_CLASS;
        private ObjectSet<SYS_storetype> _SYS_storetype;
        private ObjectSet<SYS_storefgareabase> _SYS_storefgareabase;
        private ObjectSet<SYS_storefgdistype> _SYS_storefgdistype;
        private ObjectSet<SYS_storefgord> _SYS_storefgord;
        private ObjectSet<SYS_storefgstore> _SYS_storefgstore;
        private ObjectSet<SYS_storefgtaxstore> _SYS_storefgtaxstore;
        private ObjectSet<SYS_storefgtfminv> _SYS_storefgtfminv;
        private ObjectSet<SYS_storeiddep> _SYS_storeiddep;
        private ObjectSet<SYS_CWB> _SYS_CWB;
        private ObjectSet<POS_postdoc> _POS_postdoc;
        private ObjectSet<HQ_postdoc> _HQ_postdoc;
        private ObjectSet<POS_passwd> _POS_passwd;
        private ObjectSet<tmprec> _tmprec;
        private ObjectSet<tmptot> _tmptot;
        private ObjectSet<SYS_factory> _SYS_factory;
        private ObjectSet<SYS_ZIP32> _SYS_ZIP32;
        private ObjectSet<HQ_Repair> _HQ_Repair;
        private ObjectSet<SYS_repairptype> _SYS_repairptype;
        private ObjectSet<POS_BUDGET> _POS_BUDGET;
        private ObjectSet<LINE_clientdoc> _LINE_clientdoc;
        private ObjectSet<SYS_userdat> _SYS_userdat;
        private ObjectSet<LineNotify> _LineNotify;
        private ObjectSet<LINE_clientdoc_d> _LINE_clientdoc_d;
        private ObjectSet<SYS_menudathq> _SYS_menudathq;
        private ObjectSet<SYS_unittype> _SYS_unittype;
        private ObjectSet<POS_TKeyProperties> _POS_TKeyProperties;
        private ObjectSet<POS_Posplu> _POS_Posplu;
        private ObjectSet<FTU_TransactionDatalog> _FTU_TransactionDatalog;
        private ObjectSet<POS_storedat> _POS_storedat;
        private ObjectSet<vPOS_storedat> _vPOS_storedat;
        private ObjectSet<vPOS_ecrdat> _vPOS_ecrdat;
        #endregion
        #region 建構函式
        /// <summary>
        /// Mono's System.Data.Entity carries none of its schema (.xsd) and SqlClient provider manifest
        /// resources; the build copies the .NET 4.8 reference System.Data.Entity.dll, which has them under
        /// the same names, to EdmResources beside DbLib, and this hands it out, loaded reflection-only,
        /// when the runtime asks for a missing one. On .NET Framework the event never fires.
        /// </summary>
        static NEWPMSEntities()
        {
            AppDomain.CurrentDomain.ResourceResolve += ResolveEdmResource;
        }

        private static System.Reflection.Assembly edm;

        private static System.Reflection.Assembly ResolveEdmResource(object sender, ResolveEventArgs args)
        {
            if (args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
            {
                // CodeBase, not Location: test runners may run a shadow copy of DbLib.
                return edm ?? (edm = System.Reflection.Assembly.ReflectionOnlyLoadFrom(new Uri(new Uri(typeof(NEWPMSEntities).Assembly.CodeBase), "EdmResources/System.Data.Entity.dll").LocalPath));
            }
            return null;
        }

        public NEWPMSEntities():
                base("name=NEWPMSEntities", "NEWPMSEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public NEWPMSEntities(string connectionString):
                base(connectionString, "NEWPMSEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public NEWPMSEntities(EntityConnection connection):
                base(connection, "NEWPMSEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet 屬性
        public ObjectSet<SYS_dept> SYS_dept
        {
            get
            {
                if ((this._SYS_dept == null))
                {
                    this._SYS_dept = base.CreateObjectSet<SYS_dept>("SYS_dept");
                }
                return _SYS_dept;
            }
        }
        public ObjectSet<POS_keyfunc> POS_keyfunc
        {
            get
            {
                if ((this._POS_keyfunc == null))
                {
                    this._POS_keyfunc = base.CreateObjectSet<POS_keyfunc>("POS_keyfunc");
                }
                return _POS_keyfunc;
            }
        }
        public ObjectSet<SYS_keyprop> SYS_keyprop
        {
            get
            {
                if ((this._SYS_keyprop == null))
                {
                    this._SYS_keyprop = base.CreateObjectSet<SYS_keyprop>("SYS_keyprop");
                }
                return _SYS_keyprop;
            }
        }
        public ObjectSet<SYS_keytype> SYS_keytype
        {
            get
            {
                if ((this._SYS_keytype == null))
                {
                    this._SYS_keytype = base.CreateObjectSet<SYS_keytype>("SYS_keytype");
                }
                return _SYS_keytype;
            }
        }
        public ObjectSet<POS_vms_barcode> POS_vms_barcode
        {
            get
            {
                if ((this._POS_vms_barcode == null))
                {
                    this._POS_vms_barcode = base.CreateObjectSet<POS_vms_barcode>("POS_vms_barcode");
                }
                return _POS_vms_barcode;
            }
        }
        public ObjectSet<SYS_voidtype> SYS_voidtype
        {
            get
            {
                if ((this._SYS_voidtype == null))
                {
                    this._SYS_voidtype = base.CreateObjectSet<SYS_voidtype>("SYS_voidtype");
                }
                return _SYS_voidtype;
            }
        }
        public ObjectSet<SYS_passwdoper> SYS_passwdoper
        {
            get
            {
                if ((this._SYS_passwdoper == null))
                {
                    this._SYS_passwdoper = base.CreateObjectSet<SYS_passwdoper>("SYS_passwdoper");
                }
                return _SYS_passwdoper;
            }
        }
        public ObjectSet<POS_casherno> POS_casherno
        {
            get
            {
                if ((this._POS_casherno == null))
                {
                    this._POS_casherno = base.CreateObjectSet<POS_casherno>("POS_casherno");
                }
                return _POS_casherno;
            }
        }
        public ObjectSet<SYS_vndrdat> SYS_vndrdat
        {
            get
            {
                if ((this._SYS_vndrdat == null))
                {
                    this._SYS_vndrdat = base.CreateObjectSet<SYS_vndrdat>("SYS_vndrdat");
                }
                return _SYS_vndrdat;
            }
        }
        public ObjectSet<SYS_procdat> SYS_procdat
        {
            get
            {
                if ((this._SYS_procdat == null))
                {
                    this._SYS_procdat = base.CreateObjectSet<SYS_procdat>("SYS_procdat");
                }
                return _SYS_procdat;
            }
        }
        public ObjectSet<SYS_menudat> SYS_menudat
        {
            get
            {
                if ((this._SYS_menudat == null))
                {
                    this._SYS_menudat = base.CreateObjectSet<SYS_menudat>("SYS_menudat");
                }
                return _SYS_menudat;
            }
        }
        public ObjectSet<SYS_usedlevel> SYS_usedlevel
        {
            get
            {
                if ((this._SYS_usedlevel == null))
                {
                    this._SYS_usedlevel = base.CreateObjectSet<SYS_usedlevel>("SYS_usedlevel");
                }
                return _SYS_usedlevel;
            }
        }
        public ObjectSet<SYS_onoff> SYS_onoff
        {
            get
            {
                if ((this._SYS_onoff == null))
                {
                    this._SYS_onoff = base.CreateObjectSet<SYS_onoff>("SYS_onoff");
                }
                return _SYS_onoff;
            }
        }
        public ObjectSet<SYS_usermenu> SYS_usermenu
        {
            get
            {
                if ((this._SYS_usermenu == null))
                {
                    this._SYS_usermenu = base.CreateObjectSet<SYS_usermenu>("SYS_usermenu");
                }
                return _SYS_usermenu;
            }
        }
        public ObjectSet<POS_ecrdat> POS_ecrdat
        {
            get
            {
                if ((this._POS_ecrdat == null))
                {
                    this._POS_ecrdat = base.CreateObjectSet<POS_ecrdat>("POS_ecrdat");
                }
                return _POS_ecrdat;
            }
        }
        public ObjectSet<POS_AMTCONTROL> POS_AMTCONTROL
        {
            get
            {
                if ((this._POS_AMTCONTROL == null))
                {
                    this._POS_AMTCONTROL = base.CreateObjectSet<POS_AMTCONTROL>("POS_AMTCONTROL");
                }
                return _POS_AMTCONTROL;
            }
        }
        public ObjectSet<SYS_empdat> SYS_empdat
        {
            get
            {
                if ((this._SYS_empdat == null))
                {
                    this._SYS_empdat = base.CreateObjectSet<SYS_empdat>("SYS_empdat");
                }
                return _SYS_empdat;
            }
        }
        public ObjectSet<SYS_YNflag> SYS_YNflag
        {
            get
            {
                if ((this._SYS_YNflag == null))
                {
                    this._SYS_YNflag = base.CreateObjectSet<SYS_YNflag>("SYS_YNflag");
                }
                return _SYS_YNflag;
            }
        }
        public ObjectSet<POS_foodgroup> POS_foodgroup
        {
            get
            {
                if ((this._POS_foodgroup == null))
                {
                    this._POS_foodgroup = base.CreateObjectSet<POS_foodgroup>("POS_foodgroup");
                }
                return _POS_foodgroup;
            }
        }
        public ObjectSet<POS_foodfoundation> POS_foodfoundation
        {
            get
            {
                if ((this._POS_foodfoundation == null))
                {
                    this._POS_foodfoundation = base.CreateObjectSet<POS_foodfoundation>("POS_foodfoundation");
                }
                return _POS_foodfoundation;
            }
        }
        public ObjectSet<STK_CLASS> STK_CLASS
        {
            get
            {
                if ((this._STK_CLASS == null))
                {
                    this._STK_CLASS = base.CreateObjectSet<STK_CLASS>("STK_CLASS");
                }
                return _STK_CLASS;
            }
        }
        public ObjectSet<SYS_storetype> SYS_storetype
        {
            get
            {
                if ((this._SYS_storetype == null))
                {
                    this._SYS_storetype = base.CreateObjectSet<SYS_storetype>("SYS_storetype");
                }
                return _SYS_storetype;
            }
        }
        public ObjectSet<SYS_storefgareabase> SYS_storefgareabase
        {
            get
            {
                if ((this._SYS_storefgareabase == null))
                {
                    this._SYS_storefgareabase = base.CreateObjectSet<SYS_storefgareabase>("SYS_storefgareabase");
                }
                return _SYS_storefgareabase;
            }
        }
        public ObjectSet<SYS_storefgdistype> SYS_storefgdistype
        {
            get
            {
                if ((this._SYS_storefgdistype == null))
                {
                    this._SYS_storefgdistype = base.CreateObjectSet<SYS_storefgdistype>("SYS_storefgdistype");
                }
                return _SYS_storefgdistype;
            }
        }
        public ObjectSet<SYS_storefgord> SYS_storefgord
        {
            get
            {
                if ((this._SYS_storefgord == null))
                {
                    this._SYS_storefgord = base.CreateObjectSet<SYS_storefgord>("SYS_storefgord");
                }
                return _SYS_storefgord;
            }
        }
        public ObjectSet<SYS_storefgstore> SYS_storefgstore
        {
            get
            {
                if ((this._SYS_storefgstore == null))
                {
                    this._SYS_storefgstore = base.CreateObjectSet<SYS_storefgstore>("SYS_storefgstore");
                }
                return _SYS_storefgstore;
            }
        }
        public ObjectSet<SYS_storefgtaxstore> SYS_storefgtaxstore
        {
            get
            {
                if ((this._SYS_storefgtaxstore == null))
                {
                    this._SYS_storefgtaxstore = base.CreateObjectSet<SYS_storefgtaxstore>("SYS_storefgtaxstore");
                }
                return _SYS_storefgtaxstore;
            }
        }
        public ObjectSet<SYS_storefgtfminv> SYS_storefgtfminv
        {
            get
            {
                if ((this._SYS_storefgtfminv == null))
                {
                    this._SYS_storefgtfminv = base.CreateObjectSet<SYS_storefgtfminv>("SYS_storefgtfminv");
                }
                return _SYS_storefgtfminv;
            }
        }
        public ObjectSet<SYS_storeiddep> SYS_storeiddep
        {
            get
            {
                if ((this._SYS_storeiddep == null))
                {
                    this._SYS_storeiddep = base.CreateObjectSet<SYS_storeiddep>("SYS_storeiddep");
                }
                return _SYS_storeiddep;
            }
        }
        public ObjectSet<SYS_CWB> SYS_CWB
        {
            get
            {
                if ((this._SYS_CWB == null))
                {
                    this._SYS_CWB = base.CreateObjectSet<SYS_CWB>("SYS_CWB");
                }
                return _SYS_CWB;
            }
        }
        public ObjectSet<POS_postdoc> POS_postdoc
        {
            get
            {
                if ((this._POS_postdoc == null))
                {
                    this._POS_postdoc = base.CreateObjectSet<POS_postdoc>("POS_postdoc");
                }
                return _POS_postdoc;
            }
        }
        public ObjectSet<HQ_postdoc> HQ_postdoc
        {
            get
            {
                if ((this._HQ_postdoc == null))
                {
                    this._HQ_postdoc = base.CreateObjectSet<HQ_postdoc>("HQ_postdoc");
                }
                return _HQ_postdoc;
            }
        }
        public ObjectSet<POS_passwd> POS_passwd
        {
            get
            {
                if ((this._POS_passwd == null))
                {
                    this._POS_passwd = base.CreateObjectSet<POS_passwd>("POS_passwd");
                }
                return _POS_passwd;
            }
        }
        public ObjectSet<tmprec> tmprec
        {
            get
            {
                if ((this._tmprec == null))
                {
                    this._tmprec = base.CreateObjectSet<tmprec>("tmprec");
                }
                return _tmprec;
            }
        }
        public ObjectSet<tmptot> tmptot
        {
            get
            {
                if ((this._tmptot == null))
                {
                    this._tmptot = base.CreateObjectSet<tmptot>("tmptot");
                }
                return _tmptot;
            }
        }
        public ObjectSet<SYS_factory> SYS_factory
        {
            get
            {
                if ((this._SYS_factory == null))
                {
                    this._SYS_factory = base.CreateObjectSet<SYS_factory>("SYS_factory");
                }
                return _SYS_factory;
            }
        }
        public ObjectSet<SYS_ZIP32> SYS_ZIP32
        {
            get
            {
                if ((this._SYS_ZIP32 == null))
                {
                    this._SYS_ZIP32 = base.CreateObjectSet<SYS_ZIP32>("SYS_ZIP32");
                }
                return _SYS_ZIP32;
            }
        }
        public ObjectSet<HQ_Repair> HQ_Repair
        {
            get
            {
                if ((this._HQ_Repair == null))
                {
                    this._HQ_Repair = base.CreateObjectSet<HQ_Repair>("HQ_Repair");
                }
                return _HQ_Repair;
            }
        }
        public ObjectSet<SYS_repairptype> SYS_repairptype
        {
            get
            {
                if ((this._SYS_repairptype == null))
                {
                    this._SYS_repairptype = base.CreateObjectSet<SYS_repairptype>("SYS_repairptype");
                }
                return _SYS_repairptype;
            }
        }
        public ObjectSet<POS_BUDGET> POS_BUDGET
        {
            get
            {
                if ((this._POS_BUDGET == null))
                {
                    this._POS_BUDGET = base.CreateObjectSet<POS_BUDGET>("POS_BUDGET");
                }
                return _POS_BUDGET;
            }
        }
        public ObjectSet<LINE_clientdoc> LINE_clientdoc
        {
            get
            {
                if ((this._LINE_clientdoc == null))
                {
                    this._LINE_clientdoc = base.CreateObjectSet<LINE_clientdoc>("LINE_clientdoc");
                }
                return _LINE_clientdoc;
            }
        }
        public ObjectSet<SYS_userdat> SYS_userdat
        {
            get
            {
                if ((this._SYS_userdat == null))
                {
                    this._SYS_userdat = base.CreateObjectSet<SYS_userdat>("SYS_userdat");
                }
                return _SYS_userdat;
            }
        }
        public ObjectSet<LineNotify> LineNotify
        {
            get
            {
                if ((this._LineNotify == null))
                {
                    this._LineNotify = base.CreateObjectSet<LineNotify>("LineNotify");
                }
                return _LineNotify;
            }
        }
        public ObjectSet<LINE_clientdoc_d> LINE_clientdoc_d
        {
            get
            {
                if ((this._LINE_clientdoc_d == null))
                {
                    this._LINE_clientdoc_d = base.CreateObjectSet<LINE_clientdoc_d>("LINE_clientdoc_d");
                }
                return _LINE_clientdoc_d;
            }
        }
        public ObjectSet<SYS_menudathq> SYS_menudathq
        {
            get
            {
                if ((this._SYS_menudathq == null))
                {
                    this._SYS_menudathq = base.CreateObjectSet<SYS_menudathq>("SYS_menudathq");
                }
                return _SYS_menudathq;
            }
        }
        public ObjectSet<SYS_unittype> SYS_unittype
        {
            get
            {
                if ((this._SYS_unittype == null))
                {
                    this._SYS_unittype = base.CreateObjectSet<SYS_unittype>("SYS_unittype");
                }
                return _SYS_unittype;
            }
        }
        public ObjectSet<POS_TKeyProperties> POS_TKeyProperties
        {
            get
            {
                if ((this._POS_TKeyProperties == null))
                {
                    this._POS_TKeyProperties = base.CreateObjectSet<POS_TKeyProperties>("POS_TKeyProperties");
                }
                return _POS_TKeyProperties;
            }
        }
        public ObjectSet<POS_Posplu> POS_Posplu
        {
            get
            {
                if ((this._POS_Posplu == null))
                {
                    this._POS_Posplu = base.CreateObjectSet<POS_Posplu>("POS_Posplu");
                }
                return _POS_Posplu;
            }
        }
        public ObjectSet<FTU_TransactionDatalog> FTU_TransactionDatalog
        {
            get
            {
                if ((this._FTU_TransactionDatalog == null))
                {
                    this._FTU_TransactionDatalog = base.CreateObjectSet<FTU_TransactionDatalog>("FTU_TransactionDatalog");
                }
                return _FTU_TransactionDatalog;
            }
        }
        public ObjectSet<POS_storedat> POS_storedat
        {
            get
            {
                if ((this._POS_storedat == null))
                {
                    this._POS_storedat = base.CreateObjectSet<POS_storedat>("POS_storedat");
                }
                return _POS_storedat;
            }
        }
        public ObjectSet<vPOS_storedat> vPOS_storedat
        {
            get
            {
                if ((this._vPOS_storedat == null))
                {
                    this._vPOS_storedat = base.CreateObjectSet<vPOS_storedat>("vPOS_storedat");
                }
                return _vPOS_storedat;
            }
        }
        public ObjectSet<vPOS_ecrdat> vPOS_ecrdat
        {
            get
            {
                if ((this._vPOS_ecrdat == null))
                {
                    this._vPOS_ecrdat = base.CreateObjectSet<vPOS_ecrdat>("vPOS_ecrdat");
                }
                return _vPOS_ecrdat;
            }
        }
        #endregion
        #region ObjectSet 方法
        public void AddToSYS_dept(SYS_dept sYS_dept)
        {
            base.AddObject("SYS_dept", sYS_dept);
        }
        public void AddToPOS_keyfunc(POS_keyfunc pOS_keyfunc)
        {
            base.AddObject("POS_keyfunc", pOS_keyfunc);
        }
        public void AddToSYS_keyprop(SYS_keyprop sYS_keyprop)
        {
            base.AddObject("SYS_keyprop", sYS_keyprop);
        }
        public void AddToSYS_keytype(SYS_keytype sYS_keytype)
        {
            base.AddObject("SYS_keytype", sYS_keytype);
        }
        public void AddToPOS_vms_barcode(POS_vms_barcode pOS_vms_barcode)
        {
            base.AddObject("POS_vms_barcode", pOS_vms_barcode);
        }
        public void AddToSYS_voidtype(SYS_voidtype sYS_voidtype)
        {
            base.AddObject("SYS_voidtype", sYS_voidtype);
        }
        public void AddToSYS_passwdoper(SYS_passwdoper sYS_passwdoper)
        {
            base.AddObject("SYS_passwdoper", sYS_passwdoper);
        }
        public void AddToPOS_casherno(POS_casherno pOS_casherno)
        {
            base.AddObject("POS_casherno", pOS_casherno);
        }
        public void AddToSYS_vndrdat(SYS_vndrdat sYS_vndrdat)
        {
            base.AddObject("SYS_vndrdat", sYS_vndrdat);
        }
        public void AddToSYS_procdat(SYS_procdat sYS_procdat)
        {
            base.AddObject("SYS_procdat", sYS_procdat);
        }
        public void AddToSYS_menudat(SYS_menudat sYS_menudat)
        {
            base.AddObject("SYS_menudat", sYS_menudat);
        }
        public void AddToSYS_usedlevel(SYS_usedlevel sYS_usedlevel)
        {
            base.AddObject("SYS_usedlevel", sYS_usedlevel);
        }
        public void AddToSYS_onoff(SYS_onoff sYS_onoff)
        {
            base.AddObject("SYS_onoff", sYS_onoff);
        }
        public void AddToSYS_usermenu(SYS_usermenu sYS_usermenu)
        {
            base.AddObject("SYS_usermenu", sYS_usermenu);
        }
        public void AddToPOS_ecrdat(POS_ecrdat pOS_ecrdat)
        {
            base.AddObject("POS_ecrdat", pOS_ecrdat);
        }
        public void AddToPOS_AMTCONTROL(POS_AMTCONTROL pOS_AMTCONTROL)
        {
            base.AddObject("POS_AMTCONTROL", pOS_AMTCONTROL);
        }
        public void AddToSYS_empdat(SYS_empdat sYS_empdat)
        {
            base.AddObject("SYS_empdat", sYS_empdat);
        }
        public void AddToSYS_YNflag(SYS_YNflag sYS_YNflag)
        {
            base.AddObject("SYS_YNflag", sYS_YNflag);
        }
        public void AddToPOS_foodgroup(POS_foodgroup pOS_foodgroup)
        {
            base.AddObject("POS_foodgroup", pOS_foodgroup);
        }
        public void AddToPOS_foodfoundation(POS_foodfoundation pOS_foodfoundation)
        {
            base.AddObject("POS_foodfoundation", pOS_foodfoundation);
        }
        public void AddToSTK_CLASS(STK_CLASS sTK_CLASS)
        {
            base.AddObject("STK_CLASS", sTK_CLASS);
        }
        public void AddToSYS_storetype(SYS_storetype sYS_storetype)
        {
            base.AddObject("SYS_storetype", sYS_storetype);
        }
        public void AddToSYS_storefgareabase(SYS_storefgareabase sYS_storefgareabase)
        {
            base.AddObject("SYS_storefgareabase", sYS_storefgareabase);
        }
        public void AddToSYS_storefgdistype(SYS_storefgdistype sYS_storefgdistype)
        {
            base.AddObject("SYS_storefgdistype", sYS_storefgdistype);
        }
        public void AddToSYS_storefgord(SYS_storefgord sYS_storefgord)
        {
            base.AddObject("SYS_storefgord", sYS_storefgord);
        }
        public void AddToSYS_storefgstore(SYS_storefgstore sYS_storefgstore)
        {
            base.AddObject("SYS_storefgstore", sYS_storefgstore);
        }
        public void AddToSYS_storefgtaxstore(SYS_storefgtaxstore sYS_storefgtaxstore)
        {
            base.AddObject("SYS_storefgtaxstore", sYS_storefgtaxstore);
        }
        public void AddToSYS_storefgtfminv(SYS_storefgtfminv sYS_storefgtfminv)
        {
            base.AddObject("SYS_storefgtfminv", sYS_storefgtfminv);
        }
        public void AddToSYS_storeiddep(SYS_storeiddep sYS_storeiddep)
        {
            base.AddObject("SYS_storeiddep", sYS_storeiddep);
        }
        public void AddToSYS_CWB(SYS_CWB sYS_CWB)
        {
            base.AddObject("SYS_CWB", sYS_CWB);
        }
        public void AddToPOS_postdoc(POS_postdoc pOS_postdoc)
        {
            base.AddObject("POS_postdoc", pOS_postdoc);
        }
        public void AddToHQ_postdoc(HQ_postdoc hQ_postdoc)
        {
            base.AddObject("HQ_postdoc", hQ_postdoc);
        }
        public void AddToPOS_passwd(POS_passwd pOS_passwd)
        {
            base.AddObject("POS_passwd", pOS_passwd);
        }
        public void AddTotmprec(tmprec tmprec)
        {
            base.AddObject("tmprec", tmprec);
        }
        public void AddTotmptot(tmptot tmptot)
        {
            base.AddObject("tmptot", tmptot);
        }
        public void AddToSYS_factory(SYS_factory sYS_factory)
        {
            base.AddObject("SYS_factory", sYS_factory);
        }
        public void AddToSYS_ZIP32(SYS_ZIP32 sYS_ZIP32)
        {
            base.AddObject("SYS_ZIP32", sYS_ZIP32);
        }
        public void AddToHQ_Repair(HQ_Repair hQ_Repair)
        {
            base.AddObject("HQ_Repair", hQ_Repair);
        }
        public void AddToSYS_repairptype(SYS_repairptype sYS_repairptype)
        {
            base.AddObject("SYS_repairptype", sYS_repairptype);
        }
        public void AddToPOS_BUDGET(POS_BUDGET pOS_BUDGET)
        {
            base.AddObject("POS_BUDGET", pOS_BUDGET);
        }
        public void AddToLINE_clientdoc(LINE_clientdoc lINE_clientdoc)
        {
            base.AddObject("LINE_clientdoc", lINE_clientdoc);
        }
        public void AddToSYS_userdat(SYS_userdat sYS_userdat)
        {
            base.AddObject("SYS_userdat", sYS_userdat);
        }
        public void AddToLineNotify(LineNotify lineNotify)
        {
            base.AddObject("LineNotify", lineNotify);
        }
        public void AddToLINE_clientdoc_d(LINE_clientdoc_d lINE_clientdoc_d)
        {
            base.AddObject("LINE_clientdoc_d", lINE_clientdoc_d);
        }
        public void AddToSYS_menudathq(SYS_menudathq sYS_menudathq)
        {
            base.AddObject("SYS_menudathq", sYS_menudathq);
        }
        public void AddToSYS_unittype(SYS_unittype sYS_unittype)
        {
            base.AddObject("SYS_unittype", sYS_unittype);
        }
        public void AddToPOS_TKeyProperties(POS_TKeyProperties pOS_TKeyProperties)
        {
            base.AddObject("POS_TKeyProperties", pOS_TKeyProperties);
        }
        public void AddToPOS_Posplu(POS_Posplu pOS_Posplu)
        {
            base.AddObject("POS_Posplu", pOS_Posplu);
        }
        public void AddToFTU_TransactionDatalog(FTU_TransactionDatalog fTU_TransactionDatalog)
        {
            base.AddObject("FTU_TransactionDatalog", fTU_TransactionDatalog);
        }
        public void AddToPOS_storedat(POS_storedat pOS_storedat)
        {
            base.AddObject("POS_storedat", pOS_storedat);
        }
        public void AddTovPOS_storedat(vPOS_storedat vPOS_storedat)
        {
            base.AddObject("vPOS_storedat", vPOS_storedat);
        }
        public void AddTovPOS_ecrdat(vPOS_ecrdat vPOS_ecrdat)
        {
            base.AddObject("vPOS_ecrdat", vPOS_ecrdat);
        }
        #endregion
        #region 函數匯入

        public ObjectResult<String> GETNEWID()
        {
            return base.ExecuteFunction<String>("GETNEWID");
        }

        public ObjectResult<Nullable<int>> PUTSYSTEMSTATUS(string pROC_NAME, string pROC_STATUS)
        {
            ObjectParameter pROC_NAMEParameter;
            if (pROC_NAME != null)
            {
                pROC_NAMEParameter = new ObjectParameter("PROC_NAME", pROC_NAME);
            }
            else
            {
                pROC_NAMEParameter = new ObjectParameter("PROC_NAME", typeof(string));
            }
    
            ObjectParameter pROC_STATUSParameter;
            if (pROC_STATUS != null)
            {
                pROC_STATUSParameter = new ObjectParameter("PROC_STATUS", pROC_STATUS);
            }
            else
            {
                pROC_STATUSParameter = new ObjectParameter("PROC_STATUS", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("PUTSYSTEMSTATUS", pROC_NAMEParameter, pROC_STATUSParameter);
        }

        public ObjectResult<Nullable<int>> SYS_系統選單資料更新()
        {
            return base.ExecuteFunction<Nullable<int>>("SYS_系統選單資料更新");
        }

        public ObjectResult<Nullable<int>> SYS_系統選單使用權限更新(string uSER_ID)
        {
            ObjectParameter uSER_IDParameter;
            if (uSER_ID != null)
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", uSER_ID);
            }
            else
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("SYS_系統選單使用權限更新", uSER_IDParameter);
        }

        public ObjectResult<string> POS_發票查詢(string eCR_NO, string sYS_DATE, Nullable<int> tRN_COUNT, string cOMNO)
        {
            ObjectParameter eCR_NOParameter;
            if (eCR_NO != null)
            {
                eCR_NOParameter = new ObjectParameter("ECR_NO", eCR_NO);
            }
            else
            {
                eCR_NOParameter = new ObjectParameter("ECR_NO", typeof(string));
            }
    
            ObjectParameter sYS_DATEParameter;
            if (sYS_DATE != null)
            {
                sYS_DATEParameter = new ObjectParameter("SYS_DATE", sYS_DATE);
            }
            else
            {
                sYS_DATEParameter = new ObjectParameter("SYS_DATE", typeof(string));
            }
    
            ObjectParameter tRN_COUNTParameter;
            if (tRN_COUNT.HasValue)
            {
                tRN_COUNTParameter = new ObjectParameter("TRN_COUNT", tRN_COUNT);
            }
            else
            {
                tRN_COUNTParameter = new ObjectParameter("TRN_COUNT", typeof(int));
            }
    
            ObjectParameter cOMNOParameter;
            if (cOMNO != null)
            {
                cOMNOParameter = new ObjectParameter("COMNO", cOMNO);
            }
            else
            {
                cOMNOParameter = new ObjectParameter("COMNO", typeof(string));
            }
    
            return base.ExecuteFunction<string>("POS_發票查詢", eCR_NOParameter, sYS_DATEParameter, tRN_COUNTParameter, cOMNOParameter);
        }

        public ObjectResult<string> TSQL_OLAPLOG(string type, string loginUserId, string sel, string area, string areaIndex)
        {
            ObjectParameter typeParameter;
            if (type != null)
            {
                typeParameter = new ObjectParameter("Type", type);
            }
            else
            {
                typeParameter = new ObjectParameter("Type", typeof(string));
            }
    
            ObjectParameter loginUserIdParameter;
            if (loginUserId != null)
            {
                loginUserIdParameter = new ObjectParameter("LoginUserId", loginUserId);
            }
            else
            {
                loginUserIdParameter = new ObjectParameter("LoginUserId", typeof(string));
            }
    
            ObjectParameter selParameter;
            if (sel != null)
            {
                selParameter = new ObjectParameter("Sel", sel);
            }
            else
            {
                selParameter = new ObjectParameter("Sel", typeof(string));
            }
    
            ObjectParameter areaParameter;
            if (area != null)
            {
                areaParameter = new ObjectParameter("Area", area);
            }
            else
            {
                areaParameter = new ObjectParameter("Area", typeof(string));
            }
    
            ObjectParameter areaIndexParameter;
            if (areaIndex != null)
            {
                areaIndexParameter = new ObjectParameter("AreaIndex", areaIndex);
            }
            else
            {
                areaIndexParameter = new ObjectParameter("AreaIndex", typeof(string));
            }
    
            return base.ExecuteFunction<string>("TSQL_OLAPLOG", typeParameter, loginUserIdParameter, selParameter, areaParameter, areaIndexParameter);
        }

        public ObjectResult<Nullable<int>> DOC_取請修編號()
        {
            return base.ExecuteFunction<Nullable<int>>("DOC_取請修編號");
        }

        public ObjectResult<Nullable<int>> TSQL_目標業績(string sTORE_NO, Nullable<global::System.DateTime> bEGDT, Nullable<global::System.DateTime> eNDDT, Nullable<int> sALE_AMT, string cREATE_ID)
        {
            ObjectParameter sTORE_NOParameter;
            if (sTORE_NO != null)
            {
                sTORE_NOParameter = new ObjectParameter("STORE_NO", sTORE_NO);
            }
            else
            {
                sTORE_NOParameter = new ObjectParameter("STORE_NO", typeof(string));
            }
    
            ObjectParameter bEGDTParameter;
            if (bEGDT.HasValue)
            {
                bEGDTParameter = new ObjectParameter("BEGDT", bEGDT);
            }
            else
            {
                bEGDTParameter = new ObjectParameter("BEGDT", typeof(global::System.DateTime));
            }
    
            ObjectParameter eNDDTParameter;
            if (eNDDT.HasValue)
            {
                eNDDTParameter = new ObjectParameter("ENDDT", eNDDT);
            }
            else
            {
                eNDDTParameter = new ObjectParameter("ENDDT", typeof(global::System.DateTime));
            }
    
            ObjectParameter sALE_AMTParameter;
            if (sALE_AMT.HasValue)
            {
                sALE_AMTParameter = new ObjectParameter("SALE_AMT", sALE_AMT);
            }
            else
            {
                sALE_AMTParameter = new ObjectParameter("SALE_AMT", typeof(int));
            }
    
            ObjectParameter cREATE_IDParameter;
            if (cREATE_ID != null)
            {
                cREATE_IDParameter = new ObjectParameter("CREATE_ID", cREATE_ID);
            }
            else
            {
                cREATE_IDParameter = new ObjectParameter("CREATE_ID", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("TSQL_目標業績", sTORE_NOParameter, bEGDTParameter, eNDDTParameter, sALE_AMTParameter, cREATE_IDParameter);
        }

        public ObjectResult<string> SYS_CAPTCHA(string pUBLICKEY, string mIXKEY)
        {
            ObjectParameter pUBLICKEYParameter;
            if (pUBLICKEY != null)
            {
                pUBLICKEYParameter = new ObjectParameter("PUBLICKEY", pUBLICKEY);
            }
            else
            {
                pUBLICKEYParameter = new ObjectParameter("PUBLICKEY", typeof(string));
            }
    
            ObjectParameter mIXKEYParameter;
            if (mIXKEY != null)
            {
                mIXKEYParameter = new ObjectParameter("MIXKEY", mIXKEY);
            }
            else
            {
                mIXKEYParameter = new ObjectParameter("MIXKEY", typeof(string));
            }
    
            return base.ExecuteFunction<string>("SYS_CAPTCHA", pUBLICKEYParameter, mIXKEYParameter);
        }

        public ObjectResult<Nullable<int>> SYS_帳號密碼更新(string uSER_ID, string uSER_PASSWD)
        {
            ObjectParameter uSER_IDParameter;
            if (uSER_ID != null)
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", uSER_ID);
            }
            else
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", typeof(string));
            }
    
            ObjectParameter uSER_PASSWDParameter;
            if (uSER_PASSWD != null)
            {
                uSER_PASSWDParameter = new ObjectParameter("USER_PASSWD", uSER_PASSWD);
            }
            else
            {
                uSER_PASSWDParameter = new ObjectParameter("USER_PASSWD", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("SYS_帳號密碼更新", uSER_IDParameter, uSER_PASSWDParameter);
        }

        public ObjectResult<Nullable<int>> SYS_圖像檔更新(string uSER_ID, string iMG_FILE)
        {
            ObjectParameter uSER_IDParameter;
            if (uSER_ID != null)
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", uSER_ID);
            }
            else
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", typeof(string));
            }
    
            ObjectParameter iMG_FILEParameter;
            if (iMG_FILE != null)
            {
                iMG_FILEParameter = new ObjectParameter("IMG_FILE", iMG_FILE);
            }
            else
            {
                iMG_FILEParameter = new ObjectParameter("IMG_FILE", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("SYS_圖像檔更新", uSER_IDParameter, iMG_FILEParameter);
        }

        public ObjectResult<string> TSQL_PAGELOG(string type, string loginUserId, string sel, string area, string areaIndex)
        {
            ObjectParameter typeParameter;
            if (type != null)
            {
                typeParameter = new ObjectParameter("Type", type);
            }
            else
            {
                typeParameter = new ObjectParameter("Type", typeof(string));
            }
    
            ObjectParameter loginUserIdParameter;
            if (loginUserId != null)
            {
                loginUserIdParameter = new ObjectParameter("LoginUserId", loginUserId);
            }
            else
            {
                loginUserIdParameter = new ObjectParameter("LoginUserId", typeof(string));
            }
    
            ObjectParameter selParameter;
            if (sel != null)
            {
                selParameter = new ObjectParameter("Sel", sel);
            }
            else
            {
                selParameter = new ObjectParameter("Sel", typeof(string));
            }
    
            ObjectParameter areaParameter;
            if (area != null)
            {
                areaParameter = new ObjectParameter("Area", area);
            }
            else
            {
                areaParameter = new ObjectParameter("Area", typeof(string));
            }
    
            ObjectParameter areaIndexParameter;
            if (areaIndex != null)
            {
                areaIndexParameter = new ObjectParameter("AreaIndex", areaIndex);
            }
            else
            {
                areaIndexParameter = new ObjectParameter("AreaIndex", typeof(string));
            }
    
            return base.ExecuteFunction<string>("TSQL_PAGELOG", typeParameter, loginUserIdParameter, selParameter, areaParameter, areaIndexParameter);
        }

        public ObjectResult<Nullable<int>> POS_收銀機鍵位設定(string mODE, string eCR_SERNO, string cOMCODE, string eCR_NO, string uSER_ID)
        {
            ObjectParameter mODEParameter;
            if (mODE != null)
            {
                mODEParameter = new ObjectParameter("MODE", mODE);
            }
            else
            {
                mODEParameter = new ObjectParameter("MODE", typeof(string));
            }
    
            ObjectParameter eCR_SERNOParameter;
            if (eCR_SERNO != null)
            {
                eCR_SERNOParameter = new ObjectParameter("ECR_SERNO", eCR_SERNO);
            }
            else
            {
                eCR_SERNOParameter = new ObjectParameter("ECR_SERNO", typeof(string));
            }
    
            ObjectParameter cOMCODEParameter;
            if (cOMCODE != null)
            {
                cOMCODEParameter = new ObjectParameter("COMCODE", cOMCODE);
            }
            else
            {
                cOMCODEParameter = new ObjectParameter("COMCODE", typeof(string));
            }
    
            ObjectParameter eCR_NOParameter;
            if (eCR_NO != null)
            {
                eCR_NOParameter = new ObjectParameter("ECR_NO", eCR_NO);
            }
            else
            {
                eCR_NOParameter = new ObjectParameter("ECR_NO", typeof(string));
            }
    
            ObjectParameter uSER_IDParameter;
            if (uSER_ID != null)
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", uSER_ID);
            }
            else
            {
                uSER_IDParameter = new ObjectParameter("USER_ID", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("POS_收銀機鍵位設定", mODEParameter, eCR_SERNOParameter, cOMCODEParameter, eCR_NOParameter, uSER_IDParameter);
        }

        public ObjectResult<Nullable<int>> SYS_商品圖檔更新(string pLU_ID, string iMG_FILE)
        {
            ObjectParameter pLU_IDParameter;
            if (pLU_ID != null)
            {
                pLU_IDParameter = new ObjectParameter("PLU_ID", pLU_ID);
            }
            else
            {
                pLU_IDParameter = new ObjectParameter("PLU_ID", typeof(string));
            }
    
            ObjectParameter iMG_FILEParameter;
            if (iMG_FILE != null)
            {
                iMG_FILEParameter = new ObjectParameter("IMG_FILE", iMG_FILE);
            }
            else
            {
                iMG_FILEParameter = new ObjectParameter("IMG_FILE", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("SYS_商品圖檔更新", pLU_IDParameter, iMG_FILEParameter);
        }

        public ObjectResult<Nullable<int>> POS_作廢發票存檔(string mODE, string eCR_NO, string sYS_DATE, Nullable<int> tRN_COUNT, string cOMNO)
        {
            ObjectParameter mODEParameter;
            if (mODE != null)
            {
                mODEParameter = new ObjectParameter("MODE", mODE);
            }
            else
            {
                mODEParameter = new ObjectParameter("MODE", typeof(string));
            }
    
            ObjectParameter eCR_NOParameter;
            if (eCR_NO != null)
            {
                eCR_NOParameter = new ObjectParameter("ECR_NO", eCR_NO);
            }
            else
            {
                eCR_NOParameter = new ObjectParameter("ECR_NO", typeof(string));
            }
    
            ObjectParameter sYS_DATEParameter;
            if (sYS_DATE != null)
            {
                sYS_DATEParameter = new ObjectParameter("SYS_DATE", sYS_DATE);
            }
            else
            {
                sYS_DATEParameter = new ObjectParameter("SYS_DATE", typeof(string));
            }
    
            ObjectParameter tRN_COUNTParameter;
            if (tRN_COUNT.HasValue)
            {
                tRN_COUNTParameter = new ObjectParameter("TRN_COUNT", tRN_COUNT);
            }
            else
            {
                tRN_COUNTParameter = new ObjectParameter("TRN_COUNT", typeof(int));
            }
    
            ObjectParameter cOMNOParameter;
            if (cOMNO != null)
            {
                cOMNOParameter = new ObjectParameter("COMNO", cOMNO);
            }
            else
            {
                cOMNOParameter = new ObjectParameter("COMNO", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("POS_作廢發票存檔", mODEParameter, eCR_NOParameter, sYS_DATEParameter, tRN_COUNTParameter, cOMNOParameter);
        }

        public ObjectResult<string> TSQL_OLAPSTD(string type, string loginUserId, string sel, string area, string areaIndex)
        {
            ObjectParameter typeParameter;
            if (type != null)
            {
                typeParameter = new ObjectParameter("Type", type);
            }
            else
            {
                typeParameter = new ObjectParameter("Type", typeof(string));
            }
    
            ObjectParameter loginUserIdParameter;
            if (loginUserId != null)
            {
                loginUserIdParameter = new ObjectParameter("LoginUserId", loginUserId);
            }
            else
            {
                loginUserIdParameter = new ObjectParameter("LoginUserId", typeof(string));
            }
    
            ObjectParameter selParameter;
            if (sel != null)
            {
                selParameter = new ObjectParameter("Sel", sel);
            }
            else
            {
                selParameter = new ObjectParameter("Sel", typeof(string));
            }
    
            ObjectParameter areaParameter;
            if (area != null)
            {
                areaParameter = new ObjectParameter("Area", area);
            }
            else
            {
                areaParameter = new ObjectParameter("Area", typeof(string));
            }
    
            ObjectParameter areaIndexParameter;
            if (areaIndex != null)
            {
                areaIndexParameter = new ObjectParameter("AreaIndex", areaIndex);
            }
            else
            {
                areaIndexParameter = new ObjectParameter("AreaIndex", typeof(string));
            }
    
            return base.ExecuteFunction<string>("TSQL_OLAPSTD", typeParameter, loginUserIdParameter, selParameter, areaParameter, areaIndexParameter);
        }

        #endregion
    }
}
