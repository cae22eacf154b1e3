/*
 * Implements ISchAnnualPlanService by forwarding each call to a SchAnnualPlanDao built in the
 * constructor: list all annual inspection plans, fetch one by ID, page through them, save and
 * delete. Unlike the monthly plan service it has no condition-based query.
 */
using System.Collections.Generic;
using Schedule.Contract.Models.SchSYRIRO;
using Schedule.Contract.Interface.SchSYRIRO;
using Schedule.DAL.SchSYRIRO;
using HMQ.Contract;

namespace Schedule.BLL.SchSYRIRO
{
    public class SchAnnualPlanService : ISchAnnualPlanService
    {
        private SchAnnualPlanDao _dao;

        /// <summary>
        /// The DAO is created here rather than passed in, so every instance, including each one the
        /// factory hands out, talks to its own DAO.
        /// </summary>
        public SchAnnualPlanService()
        {
            _dao = new SchAnnualPlanDao();
        }

        public IEnumerable<SchAnnualInspectionPlan> GetAnnualPlans()
        {
            return _dao.GetAnnualPlans();
        }

        /// <summary>
        /// 通过主键ID获取通知单对象
        /// </summary>
        /// <returns></returns>
        public SchAnnualInspectionPlan GetAnnualPlan(string ID)
        {
            return _dao.GetAnnualPlan(ID);
        }

        /// <summary>
        /// 分页获取通知单对象
        /// </summary>
        /// <returns></returns>
        public PagedList<SchAnnualInspectionPlan> GetAnnualPlansWithPage(int page, int total)
        {
            // page and total pass through unchecked.
            return _dao.GetAnnualPlansWithPage(page, total);
        }

        /// <summary>
        /// 保存通知单信息
        /// </summary>
        /// <param name="plan"></param>
        /// <returns></returns>
        public void SaveAnnualPlan(SchAnnualInspectionPlan plan)
        {
            _dao.SaveAnnualPlan(plan);
        }

        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="id"></param>
        public void DeleteAnnualPlan(string id)
        {
            _dao.DeleteAnnualPlan(id);
        }
    }
}
