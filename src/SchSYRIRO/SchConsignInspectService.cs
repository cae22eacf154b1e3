/*
 * Implements ISchWeekyPlanService but works on SchMonthlyInspectionPlan objects for consigned
 * inspections, forwarding list, lookup by ID, paging, save and delete to a SchConsignInspectDao.
 * The DAO is made in the constructor and kept in _dao for the instance's life.
 */
using System.Collections.Generic;
using Schedule.Contract.Models.SchSYRIRO;
using Schedule.Contract.Interface.SchSYRIRO;
using Schedule.DAL.SchSYRIRO;
using HMQ.Contract;

namespace Schedule.BLL.SchSYRIRO
{
    public class SchConsignInspectService : ISchWeekyPlanService
    {
        private SchConsignInspectDao _dao;

        public SchConsignInspectService()
        {
            _dao = new SchConsignInspectDao();
        }

        public IEnumerable<SchMonthlyInspectionPlan> GetConsignIPs()
        {
            return _dao.GetConsignIPs();
        }

        /// <summary>
        /// 通过主键ID获取通知单对象
        /// </summary>
        /// <returns></returns>
        public SchMonthlyInspectionPlan GetConsignIP(string ID)
        {
            // Returns the same SchMonthlyInspectionPlan type the monthly plan service uses, so one
            // model class carries both kinds of record here.
            return _dao.GetConsignIP(ID);
        }

        /// <summary>
        /// 分页获取通知单对象
        /// </summary>
        /// <returns></returns>
        public PagedList<SchMonthlyInspectionPlan> GetConsignIPsWithPage(int page, int total)
        {
            return _dao.GetConsignIPsWithPage(page, total);
        }

        /// <summary>
        /// 保存通知单信息
        /// </summary>
        /// <param name="plan"></param>
        /// <returns></returns>
        public void SaveConsignIP(SchMonthlyInspectionPlan plan)
        {
            // Void return: the caller gets no saved or updated plan back.
            _dao.SaveConsignIP(plan);
        }

        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="id"></param>
        public void DeleteConsignIP(string id)
        {
            _dao.DeleteConsignIP(id);
        }
    }
}
