/*
 * An inspection task (检验任务) made from a plan.
 */
using System;

namespace Schedule.Contract.Models.SchSYRIRO
{
    public class SchInspectTask
    {
        public string ID { get; set; }
        /// <summary>
        /// The plan's ID. QueryInspectTasksWithPage matches it exactly.
        /// </summary>
        public string PlanID { get; set; }
        public string InspectItem { get; set; }
        public string Inspector { get; set; }
        /// <summary>
        /// SYRIROTaskQueryItem's DateFrom and DateTo bound this date, both ends included.
        /// </summary>
        public DateTime PlanDate { get; set; }
        public string Status { get; set; }
        public string Result { get; set; }
    }
}
