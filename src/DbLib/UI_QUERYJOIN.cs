/*
 * Declares ten small mutable data classes with no behavior. Nine of them hold just a KEY_ID and
 * KEY_TEXT pair, and cPOS_NM_STORE holds KEY_TEXT beside MsgId, NO_STORE and NM_STORE. Every
 * property is an auto-property that starts as null, so an unset field reads as null rather than as
 * an empty string. The classes share no state, so callers may fill them in any order.
 */
namespace dblib {
    public class cSYS_STORETYPE {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREFG_AREABASE {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREID_DEP {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREFG_STORE {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREFG_ORD {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREFG_TAXSTORE {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREFG_DISTYPE {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREFG_TFMINV {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    /// <summary>
    /// Unlike the other nine classes in this file it has no KEY_ID; it carries KEY_TEXT together
    /// with MsgId, NO_STORE and NM_STORE.
    /// </summary>
    public class cPOS_NM_STORE {
        public string MsgId { get; set; } = null;
        public string NO_STORE { get; set; } = null;
        public string NM_STORE { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

    public class cSYS_STOREID_OFFICE {
        public string KEY_ID { get; set; } = null;
        public string KEY_TEXT { get; set; } = null;
    }

} // namespace dblib
