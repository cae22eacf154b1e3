/*
 * Contract for annual inspection plans: list all, look one up by ID, read one page, save, and
 * delete by ID. SchAnnualPlanDao has methods with the same names.
 */
using System.Collections.Generic;
using Schedule.Contract.Models.SchSYRIRO;
using HMQ.Contract;

namespace Schedule.Contract.Interface.SchSYRIRO
{
    public interface ISchAnnualPlanService
    {
        IEnumerable<SchAnnualInspectionPlan> GetAnnualPlans();
        SchAnnualInspectionPlan GetAnnualPlan(string ID);
        /// <summary>
        /// page is the 1-based page number and total is the page size, as the tests call it.
        /// </summary>
        PagedList<SchAnnualInspectionPlan> GetAnnualPlansWithPage(int page, int total);
        void SaveAnnualPlan(SchAnnualInspectionPlan plan);
        void DeleteAnnualPlan(string id);
    }
}
