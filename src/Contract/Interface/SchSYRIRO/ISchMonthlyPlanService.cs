/*
 * Contract for monthly inspection plans: list, lookup, one page, a filtered page, save and delete.
 * The filtered page takes a SYRIROPlanQueryItem.
 */
using System.Collections.Generic;
using Schedule.Contract.Models.SchSYRIRO;
using HMQ.Contract;

namespace Schedule.Contract.Interface.SchSYRIRO
{
    public interface ISchMonthlyPlanService
    {
        IEnumerable<SchMonthlyInspectionPlan> GetMonthlyPlans();
        /// <summary>
        /// Despite its name, this returns a monthly plan by ID; the tests read monthly plans
        /// through it.
        /// </summary>
        SchMonthlyInspectionPlan GetAnnualPlan(string ID);
        PagedList<SchMonthlyInspectionPlan> GetMonthlyPlansWithPage(int page, int total);
        /// <summary>
        /// Each set field of condition narrows the page.
        /// </summary>
        PagedList<SchMonthlyInspectionPlan> QueryMonthlyPlansWithPage(int page, int total, SYRIROPlanQueryItem condition);
        void SaveMonthlyPlan(SchMonthlyInspectionPlan plan);
        void DeleteMonthlyPlan(string id);
    }
}
