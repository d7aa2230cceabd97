/*
 * Data holder of four string properties with no behavior; each stays null until assigned.
 */
namespace dblib {
    public class cPOS_passwd {
        public string comcode  { get; set; } = null;
        public string USER_ID  { get; set; } = null;
        public string SALE_PID { get; set; } = null;
        public string SALE_NAME{ get; set; } = null;
    } // class
} // name space
