/*
 * Business service for scheduling tasks that forwards almost every call to a single TaskDao owned
 * by the instance. Reads cover all tasks, parent and child tasks, a date range, paging, and
 * lookups by key, relation ID or order ID; writes cover save, report, delete and saving Gantt
 * project data. The only logic of its own is in GetUnFinishedTask, which filters the DAO's result
 * by status before returning it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Schedule;
using Schedule.Contract;
using Schedule.DAL;
using HMQ.Contract.Model.BLL;
using HMQ.Contract;

namespace Schedule.BLL
{
    public class TaskService
    {
        /// <summary>
        /// Created per service instance by the field initializer and reached only through this
        /// class's methods.
        /// </summary>
        private TaskDao dao = new TaskDao();


        public IEnumerable<TaskDB> GetAllTask()
        {
            return dao.GetALLTask();
        }


        /// <summary>
        /// 获取父任务
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TaskDB> GetParentTasks()
        {
            return dao.GetParentTasks();
        }

        /// <summary>
        /// 获取子任务
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TaskDB> GetChildTasks()
        {
            // Parameterless overload; GetChildTasks(string) narrows the result to one parent and
            // returns a List instead of an IEnumerable.
            return dao.GetChildTasks();
        }

        /// <summary>
        /// 获取某一段时间之内的任务信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public IEnumerable<TaskDB> GetTasks(DateTime start, DateTime end)
        {
            return dao.GetTasks(start, end);
        }


        public TaskDB GetParentTask(string orderID)
        {
            return dao.GetParentTask(orderID);
        }

        /// <summary>
        /// 分页获任务对象
        /// </summary>
        /// <returns></returns>
        public PagedList<TaskDB> GetTaskByPage(int page, int total)
        {
            return dao.GetTaskByPage(page, total);
        }

        /// <summary>
        /// 通过主键ID获取任务对象
        /// </summary>
        /// <returns></returns>
        public TaskDB GetTask(string taskID)
        {
            return dao.GetTask(taskID);
        }

        /// <summary>
        /// 通过计划任务对象的相关主键ID，取得任务信息
        /// </summary>
        /// <param name="relationID"></param>
        /// <returns></returns>
        public TaskDB GetTaskByRelationID(string relationID)
        {
            return dao.GetTaskByRelationID(relationID);
        }


        public IEnumerable<TaskDB> GetTaskByOrderID(string orderID)
        {
            return dao.GetTaskByOrderID(orderID);
        }

        /// <summary>
        /// 获取未完成的任务列表
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public IEnumerable<TaskDB> GetUnFinishedTask(DateTime datetime)
        {
            // Where runs lazily, so the status check happens as the caller enumerates; a task
            // whose Status is null compares unequal to "9" and stays in the result, while only an
            // exact "9" string is dropped.
            return dao.GetUnFinishedTask(datetime).Where(s => s.Status != "9");
        }

        /// <summary>
        /// 获取某父任务下的子任务列表
        /// </summary>
        /// <param name="parentID"></param>
        /// <returns></returns>
        public List<TaskDB> GetChildTasks(string parentID)
        {
            return dao.GetChildTasks(parentID);
        }

        /// <summary>
        /// 保存任务信息
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        public TaskDB SaveTask(TaskDB task)
        {
            return dao.SaveTask(task);
        }

        /// <summary>
        /// 上报任务计划
        /// </summary>
        /// <param name="task"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public TaskDB ReportTask(TaskDB task, string userid)
        {
            // userid is passed through with the task; the service adds nothing of its own to the
            // report step.
            return dao.ReportTask(task,userid);
        }

        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteTask(string ID)
        {
            dao.DeleteTask(ID);
        }

        /// <summary>
        /// 保存项目甘特图表数据信息
        /// </summary>
        /// <param name="dataProject"></param>
        public string SaveScheduleProject(GanttProject dataProject)
        {
            // Returns the string the DAO produces for the saved Gantt project, unchanged.
            return dao.SaveScheduleProject(dataProject);
        }
    }
}
