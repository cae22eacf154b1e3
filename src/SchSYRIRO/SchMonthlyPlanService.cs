/*
 * Implements ISchMonthlyPlanService over a SchMonthlyPlanDao built in the constructor, forwarding
 * list, single-plan lookup, paging, condition-based paging, save and delete for monthly inspection
 * plans. It adds no rules, so results and errors are whatever the DAO produces.
 */
using System.Collections.Generic;
using Schedule.Contract.Models.SchSYRIRO;
using Schedule.DAL.SchSYRIRO;
using Schedule.Contract.Interface.SchSYRIRO;
using HMQ.Contract;

namespace Schedule.BLL.SchSYRIRO
{
    public class SchMonthlyPlanService : ISchMonthlyPlanService
    {
        private SchMonthlyPlanDao _dao;

        /// <summary>
        /// Each instance gets its own DAO.
        /// </summary>
        public SchMonthlyPlanService()
        {
            _dao = new SchMonthlyPlanDao();
        }

        public IEnumerable<SchMonthlyInspectionPlan> GetMonthlyPlans()
        {
            return _dao.GetMonthlyPlans();
        }

        /// <summary>
        /// 通过主键ID获取通知单对象
        /// </summary>
        /// <returns></returns>
        public SchMonthlyInspectionPlan GetAnnualPlan(string ID)
        {
            // Fetches one SchMonthlyInspectionPlan by ID through the DAO's GetMonthlyPlan; this is
            // the only single-plan lookup in the class.
            return _dao.GetMonthlyPlan(ID);
        }

        /// <summary>
        /// 分页获取通知单对象
        /// </summary>
        /// <returns></returns>
        public PagedList<SchMonthlyInspectionPlan> GetMonthlyPlansWithPage(int page, int total)
        {
            return _dao.GetMonthlyPlansWithPage(page, total);
        }

        /// <summary>
        /// 根据条件分页查询
        /// </summary>
        /// <param name="page"></param>
        /// <param name="total"></param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public PagedList<SchMonthlyInspectionPlan> QueryMonthlyPlansWithPage(int page, int total, SYRIROPlanQueryItem condition)
        {
            // The SYRIROPlanQueryItem condition is passed unchanged along with page and total;
            // no null check on it is made here.
            return _dao.QueryMonthlyPlansWithPage(page, total, condition);
        }

        /// <summary>
        /// 保存通知单信息
        /// </summary>
        /// <param name="plan"></param>
        /// <returns></returns>
        public void SaveMonthlyPlan(SchMonthlyInspectionPlan plan)
        {
            _dao.SaveMonthlyPlan(plan);
        }

        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="id"></param>
        public void DeleteMonthlyPlan(string id)
        {
            _dao.DeleteMonthlyPlan(id);
        }
    }
}
