/*
 * Monthly inspection plans: only rows of PlanType Monthly are read, paged, queried or deleted.
 */
using System.Collections.Generic;
using HMQ.Contract;
using Schedule.Contract.Models.SchSYRIRO;

namespace Schedule.DAL.SchSYRIRO
{
    public class SchMonthlyPlanDao : Dao<SchMonthlyInspectionPlan>
    {
        public SchMonthlyPlanDao()
        {
            // Reads, pages, queries and deletes only see Monthly rows, so consigned inspections in
            // the same table stay hidden.
            Scope = p => p.PlanType == SchMonthlyInspectionPlan.Monthly;
        }

        public IEnumerable<SchMonthlyInspectionPlan> GetMonthlyPlans()
        {
            return Where(p => true);
        }

        public SchMonthlyInspectionPlan GetMonthlyPlan(string id)
        {
            return Get(id);
        }

        public PagedList<SchMonthlyInspectionPlan> GetMonthlyPlansWithPage(int page, int total)
        {
            return Page(page, total, p => true);
        }

        /// <summary>
        /// Each field of the condition that is set narrows the result; an empty one is ignored.
        /// </summary>
        public PagedList<SchMonthlyInspectionPlan> QueryMonthlyPlansWithPage(int page, int total, SYRIROPlanQueryItem c)
        {
            // A null Year or Month and an empty string skip their test. Example: {Month = 3,
            // Department = "D1"} against (3, D1), (4, D1) and (3, D2) keeps only the first row.
            // InspectItem is a substring test, so "B-2" finds "Boiler B-2".
            return Page(page, total, p => (c.Year == null || p.Year == c.Year)
                && (c.Month == null || p.Month == c.Month)
                && (string.IsNullOrEmpty(c.Department) || p.Department == c.Department)
                && (string.IsNullOrEmpty(c.Status) || p.Status == c.Status)
                && (string.IsNullOrEmpty(c.InspectItem) || p.InspectItem.Contains(c.InspectItem)));
        }

        public void SaveMonthlyPlan(SchMonthlyInspectionPlan plan)
        {
            // The type is stamped before saving, so the plan falls under this DAO's Scope whatever
            // PlanType the caller gave.
            plan.PlanType = SchMonthlyInspectionPlan.Monthly;
            Save(plan);
        }

        public void DeleteMonthlyPlan(string id)
        {
            // Scope limits this delete. Passing a consigned inspection's ID leaves that row in
            // place.
            Delete(id);
        }
    }
}
