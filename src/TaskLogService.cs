/*
 * Thin pass-through over one TaskLogDao for task run logs: listing, paging, lookup by key or by
 * task name, save and delete, each returning the DAO's result unchanged.
 */
using System.Collections.Generic;
using Schedule;
using Schedule.Contract;
using Schedule.DAL;
using HMQ.Contract.Model.BLL;
using HMQ.Contract;

namespace Schedule.BLL
{
    public class TaskLogService
    {
        /// <summary>
        /// The field initializer gives every TaskLogService its own DAO instance.
        /// </summary>
        private TaskLogDao dao = new TaskLogDao();


        public IEnumerable<TaskLog> GetAllTaskLog()
        {
            return dao.GetALLTaskLog();
        }

        /// <summary>
        /// 分页获取任务对象
        /// </summary>
        /// <returns></returns>
        public PagedList<TaskLog> GetTaskLogByPage(int page, int total)
        {
            // page and total go to the DAO unchanged; no range check is done here, so bounds
            // handling rests with the DAO.
            return dao.GetTaskLogByPage(page, total);
        }

        /// <summary>
        /// 通过主键ID获取任务对象
        /// </summary>
        /// <returns></returns>
        public TaskLog GetTaskLog(string logID)
        {
            return dao.GetTaskLog(logID);
        }

        /// <summary>
        /// 通过计划任务对象的名字，取得运行历史纪录信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public List<TaskLog> GetTaskLogByTask(string name)
        {
            // The match is by the task's name rather than a key, and the result is a List rather
            // than a lazy sequence.
            return dao.GetTaskLogByTask(name);
        }

        /// <summary>
        /// 保存任务信息
        /// </summary>
        /// <param name="log"></param>
        /// <returns></returns>
        public TaskLog SaveTaskLog(TaskLog log)
        {
            return dao.SaveTaskLog(log);
        }


        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteTaskLog(string ID)
        {
            dao.DeleteTaskLog(ID);
        }
    }
}
