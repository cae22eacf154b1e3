/*
 * A scheduled task: a parent task has no ParentID, a child task names its parent. RelationID is
 * the key of the plan object the task was made for; Status "9" is finished.
 */
using System;

namespace HMQ.Contract.Model.BLL
{
    public class TaskDB
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ParentID { get; set; }
        public string OrderID { get; set; }
        public string RelationID { get; set; }
        public DateTime PlanStart { get; set; }
        public DateTime PlanEnd { get; set; }
        public string Status { get; set; }
        public string ReportUser { get; set; }
        public DateTime? ReportTime { get; set; }
    }
}
