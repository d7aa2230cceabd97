/*
 * Data holder of four string properties with no logic, each starting as null.
 */
namespace dblib {
    public class cSYS_PROCDAT {
        public string MsgId { get; set; } = null;
        public string PROC_NAME { get; set; } = null;
        public string PROC_TEXT { get; set; } = null;
        public string SYS_GROUP { get; set; } = null;
    }
}
