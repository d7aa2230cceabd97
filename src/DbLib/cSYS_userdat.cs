/*
 * Data holder whose nine string properties start as null; USER_PREM is an int and CREATE_DT a
 * DateTime, so neither of them can be null.
 */
using System;

namespace dblib {
    public class cSYS_userdat {
        public string MsgId { get; set; } = null;
        public string USER_ID { get; set; } = null;
        public string USER_PASSWD { get; set; } = null;
        public string USER_NAME { get; set; } = null;
        public string USER_DEPT { get; set; } = null;
        public string USER_MEMO { get; set; } = null;
        public int USER_PREM { get; set; }
        public string CREATE_ID { get; set; } = null;
        /// <summary>
        /// Starts at DateTime.MinValue, the value new DateTime() gives, until a caller assigns a
        /// real time.
        /// </summary>
        public DateTime CREATE_DT { get; set; } = new DateTime();
        public string NO_STORE { get; set; } = null;
        public string CANCEL { get; set; } = null;
    }
}
