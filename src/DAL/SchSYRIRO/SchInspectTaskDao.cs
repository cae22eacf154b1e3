/*
 * Inspection tasks: list, lookup, page, condition query, save and delete.
 */
using System.Collections.Generic;
using HMQ.Contract;
using Schedule.Contract.Models.SchSYRIRO;

namespace Schedule.DAL.SchSYRIRO
{
    public class SchInspectTaskDao : Dao<SchInspectTask>
    {
        public IEnumerable<SchInspectTask> GetInspectTasks()
        {
            return Where(t => true);
        }

        public SchInspectTask GetInspectTask(string id)
        {
            return Get(id);
        }

        public PagedList<SchInspectTask> GetInspectTasksWithPage(int page, int total)
        {
            return Page(page, total, t => true);
        }

        /// <summary>
        /// Each field of the condition that is set narrows the result; an empty one is ignored.
        /// </summary>
        public PagedList<SchInspectTask> QueryInspectTasksWithPage(int page, int total, SYRIROTaskQueryItem c)
        {
            return Page(page, total, t => (string.IsNullOrEmpty(c.PlanID) || t.PlanID == c.PlanID)
                && (string.IsNullOrEmpty(c.Inspector) || t.Inspector == c.Inspector)
                && (string.IsNullOrEmpty(c.Status) || t.Status == c.Status)
                && (c.DateFrom == null || t.PlanDate >= c.DateFrom)
                && (c.DateTo == null || t.PlanDate <= c.DateTo));
        }

        public void SaveInspectTask(SchInspectTask task)
        {
            Save(task);
        }

        public void DeleteInspectTask(string id)
        {
            Delete(id);
        }
    }
}
