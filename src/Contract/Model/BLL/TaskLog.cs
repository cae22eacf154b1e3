/*
 * One entry of a task's run history, by the task's name.
 */
using System;

namespace HMQ.Contract.Model.BLL
{
    public class TaskLog
    {
        public string ID { get; set; }
        public string TaskName { get; set; }
        public DateTime RunTime { get; set; }
        public string Message { get; set; }
    }
}
