/*
 * Data holder with six string properties, each null until set, and two int properties; it has no
 * behavior.
 */
namespace dblib {
    public class cSYS_menudat {
        public string MsgId { get; set; } = null;
        public string MENU_ID { get; set; } = null;
        public string MENU_URL { get; set; } = null;
        public string MENU_TEXT { get; set; } = null;
        /// <summary>
        /// MENU_LEVEL and MENU_VOID are ints, so both read as 0 when never set.
        /// </summary>
        public int MENU_LEVEL { get; set; }
        public int MENU_VOID { get; set; }
        public string MENU_KEY { get; set; } = null;
        public string URL_KEY { get; set; } = null;
    }
}
