/*
 * Carries four string properties with no logic; each stays null until a caller assigns it.
 */
namespace dblib {
    public class cSYS_VNDRDAT {
        public string VNDRNO { get; set; } = null;
        public string VNDRNAME { get; set; } = null;
        public string VNDRNO_SUB { get; set; } = null;
        public string VNDRNAME_SUB { get; set; } = null;
    } // class
} // namespace
