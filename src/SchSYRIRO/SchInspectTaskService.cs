/*
 * Forwards inspection task reads, condition-based paging, saves and deletes to a SchInspectTaskDao
 * created in the constructor and held for the service's lifetime. Save and delete return void, so
 * unlike TaskService.SaveTask no saved entity comes back to the caller.
 */
using System.Collections.Generic;
using Schedule.DAL.SchSYRIRO;
using Schedule.Contract.Models.SchSYRIRO;
using HMQ.Contract;

namespace Schedule.BLL.SchSYRIRO
{
    public class SchInspectTaskService
    {
        /// <summary>
        /// Set once in the constructor; every method goes through this one DAO.
        /// </summary>
        private SchInspectTaskDao _dao;

        public SchInspectTaskService()
        {
            _dao = new SchInspectTaskDao();
        }


        public IEnumerable<SchInspectTask> GetInspectTasks()
        {
            return _dao.GetInspectTasks();
        }

        /// <summary>
        /// 通过主键ID获取通知单对象
        /// </summary>
        /// <returns></returns>
        public SchInspectTask GetInspectTask(string ID)
        {
            return _dao.GetInspectTask(ID);
        }

        /// <summary>
        /// 分页获取通知单对象
        /// </summary>
        /// <returns></returns>
        public PagedList<SchInspectTask> GetInspectTasksWithPage(int page, int total)
        {
            return _dao.GetInspectTasksWithPage(page, total);
        }

        /// <summary>
        /// 根据条件分页查询
        /// </summary>
        /// <param name="page"></param>
        /// <param name="total"></param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public PagedList<SchInspectTask> QueryInspectTasksWithPage(int page, int total, SYRIROTaskQueryItem condition)
        {
            // condition is handed to the DAO as is; this layer does not check it for null or read
            // any of its fields.
            return _dao.QueryInspectTasksWithPage(page, total, condition);
        }

        /// <summary>
        /// 保存通知单信息
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        public void SaveInspectTask(SchInspectTask task)
        {
            _dao.SaveInspectTask(task);
        }

        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="id"></param>
        public void DeleteInspectTask(string id)
        {
            _dao.DeleteInspectTask(id);
        }

    }
}
