/*
 * Data holder with five string properties and no behavior; every property starts as null until it
 * is set.
 */
namespace dblib {
    public class cSYS_empdat {
        public string MsgId { get; set; } = null;
        public string EMPKIND { get; set; } = null;
        public string EMPNO { get; set; } = null;
        public string VNDRNO { get; set; } = null;
        public string EMPNAME { get; set; } = null;
    } // class
} // namespace dblib
