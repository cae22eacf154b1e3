/*
 * The run history of tasks.
 */
using System.Collections.Generic;
using System.Linq;
using HMQ.Contract;
using HMQ.Contract.Model.BLL;

namespace Schedule.DAL
{
    /// <summary>
    /// No Scope, so every log row is visible.
    /// </summary>
    public class TaskLogDao : Dao<TaskLog>
    {
        public IEnumerable<TaskLog> GetALLTaskLog()
        {
            return Where(l => true);
        }

        public PagedList<TaskLog> GetTaskLogByPage(int page, int total)
        {
            return Page(page, total, l => true);
        }

        public TaskLog GetTaskLog(string id)
        {
            return Get(id);
        }

        /// <summary>
        /// The logs of the task with that name, newest first.
        /// </summary>
        public List<TaskLog> GetTaskLogByTask(string name)
        {
            // Where sorts by ID in the database. The re-sort by RunTime runs in memory, and logs
            // with equal RunTime keep their ID order.
            return Where(l => l.TaskName == name).OrderByDescending(l => l.RunTime).ToList();
        }

        public TaskLog SaveTaskLog(TaskLog log)
        {
            // Returns the same log, with a new Guid as ID if it had none.
            return Save(log);
        }

        public void DeleteTaskLog(string id)
        {
            Delete(id);
        }
    }
}
