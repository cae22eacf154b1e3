/*
 * A schedule order (通知单); Status holds one of the status constants below.
 */
namespace HMQ.Contract.Model.BLL
{
    public class ScheduleOrder
    {
        /// <summary>审核通过</summary>
        public const string Verified = "审核通过";
        /// <summary>发布</summary>
        public const string Sent = "发布";

        public string ID { get; set; }
        public string OrderCode { get; set; }
        public string OrderType { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
    }
}
