using System;

namespace dblib {
    /// <summary>
    /// One analysis-query log entry; all fields are strings and start null, so a caller must set
    /// any it needs.
    /// </summary>
    public class WcfOLAPLOG {
        public string Type { get; set; } = null;                // 類別
        public string LoginUserId { get; set; } = null;         // 使用者
        public string Sel { get; set; } = null;                 // 條件
        public string Area { get; set; } = null;                // 區域
        public string AreaIndex { get; set; } = null;           // 區域 by
    } // class
} // namespace dblib
