/*
 * Scheduled tasks: parent and child tasks, date range, report, unfinished tasks and the Gantt
 * project of an order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMQ.Contract;
using HMQ.Contract.Model.BLL;

namespace Schedule.DAL
{
    public class TaskDao : Dao<TaskDB>
    {
        public IEnumerable<TaskDB> GetALLTask()
        {
            return Where(t => true);
        }

        public IEnumerable<TaskDB> GetParentTasks()
        {
            return Where(t => string.IsNullOrEmpty(t.ParentID));
        }

        public IEnumerable<TaskDB> GetChildTasks()
        {
            return Where(t => !string.IsNullOrEmpty(t.ParentID));
        }

        /// <summary>
        /// The tasks whose planned start and end both lie within start and end.
        /// </summary>
        public IEnumerable<TaskDB> GetTasks(DateTime start, DateTime end)
        {
            return Where(t => t.PlanStart >= start && t.PlanEnd <= end);
        }

        public TaskDB GetParentTask(string orderID)
        {
            return Where(t => t.OrderID == orderID && string.IsNullOrEmpty(t.ParentID)).FirstOrDefault();
        }

        public PagedList<TaskDB> GetTaskByPage(int page, int total)
        {
            return Page(page, total, t => true);
        }

        public TaskDB GetTask(string id)
        {
            return Get(id);
        }

        public TaskDB GetTaskByRelationID(string relationID)
        {
            return Where(t => t.RelationID == relationID).FirstOrDefault();
        }

        public IEnumerable<TaskDB> GetTaskByOrderID(string orderID)
        {
            return Where(t => t.OrderID == orderID);
        }

        /// <summary>
        /// The tasks planned to start on or before datetime; TaskService drops the finished ones.
        /// </summary>
        public IEnumerable<TaskDB> GetUnFinishedTask(DateTime datetime)
        {
            return Where(t => t.PlanStart <= datetime);
        }

        public List<TaskDB> GetChildTasks(string parentID)
        {
            return Where(t => t.ParentID == parentID);
        }

        public TaskDB SaveTask(TaskDB task)
        {
            return Save(task);
        }

        /// <summary>
        /// Records who reported the task and when, and saves it.
        /// </summary>
        public TaskDB ReportTask(TaskDB task, string userid)
        {
            task.ReportUser = userid;
            task.ReportTime = DateTime.Now;
            return Save(task);
        }

        public void DeleteTask(string id)
        {
            Delete(id);
        }

        /// <summary>
        /// Makes the order's stored tasks equal the project's list and returns the order ID.
        /// </summary>
        public string SaveScheduleProject(GanttProject project)
        {
            foreach (var task in project.Tasks)
            {
                task.OrderID = project.OrderID;
                Save(task);
            }
            var kept = project.Tasks.Select(t => t.ID).ToList();
            foreach (var task in GetTaskByOrderID(project.OrderID).Where(t => !kept.Contains(t.ID)))
                Delete(task.ID);
            return project.OrderID;
        }
    }
}
