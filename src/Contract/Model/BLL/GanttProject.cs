/*
 * The Gantt chart of one order: the order's tasks, saved together.
 */
using System.Collections.Generic;

namespace HMQ.Contract.Model.BLL
{
    public class GanttProject
    {
        public string OrderID { get; set; }
        public List<TaskDB> Tasks { get; set; } = new List<TaskDB>();
    }
}
