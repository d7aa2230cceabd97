/*
 * Holds one record of fourteen string properties, one int and three DateTimes, with no behavior;
 * the strings start as null and the value-typed fields start at their defaults.
 */
using System;

namespace dblib {
    public class cPOS_ecrdat {
        public string MsgId { get; set; } = null;
        public string ECR_NO { get; set; } = null;
        public string ECR_OPER { get; set; } = null;
        public string ECR_FLOOR { get; set; } = null;
        public string ECR_MEMO { get; set; } = null;
        public string ECR_VER { get; set; } = null;
        public string ECR_IP { get; set; } = null;
        /// <summary>
        /// As an int, ECR_PW reads as 0 when never set, which looks the same as an assigned zero.
        /// </summary>
        public int ECR_PW { get; set; }
        public string VNDRNO { get; set; } = null;
        public string VNDRNAME { get; set; } = null;
        public string VNDRNO_SUB { get; set; } = null;
        public string SUBNAME { get; set; } = null;
        public string COMCODE { get; set; } = null;
        public string SERVICEHOST { get; set; } = null;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, so all three DateTime fields hold that value,
        /// not null, until assigned.
        /// </summary>
        public DateTime LOGIN_DT { get; set; } = new DateTime();
        public DateTime LOGOUT_DT { get; set; } = new DateTime();
        public string CREATE_ID { get; set; } = null;
        public DateTime CREATE_DT { get; set; } = new DateTime();
    }
} // namespace
