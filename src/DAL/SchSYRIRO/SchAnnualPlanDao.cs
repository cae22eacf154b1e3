/*
 * Annual inspection plans: list, lookup, page, save and delete.
 */
using System.Collections.Generic;
using HMQ.Contract;
using Schedule.Contract.Models.SchSYRIRO;

namespace Schedule.DAL.SchSYRIRO
{
    /// <summary>
    /// Sets no Scope, so every row of the AnnualPlans table is visible.
    /// </summary>
    public class SchAnnualPlanDao : Dao<SchAnnualInspectionPlan>
    {
        public IEnumerable<SchAnnualInspectionPlan> GetAnnualPlans()
        {
            return Where(p => true);
        }

        public SchAnnualInspectionPlan GetAnnualPlan(string id)
        {
            return Get(id);
        }

        /// <summary>
        /// Rows are sorted by ID before paging, so page 2 of size 1 holds the second ID.
        /// </summary>
        public PagedList<SchAnnualInspectionPlan> GetAnnualPlansWithPage(int page, int total)
        {
            return Page(page, total, p => true);
        }

        /// <summary>
        /// Dao.Save updates the plan if its ID is stored and inserts it otherwise.
        /// </summary>
        public void SaveAnnualPlan(SchAnnualInspectionPlan plan)
        {
            Save(plan);
        }

        public void DeleteAnnualPlan(string id)
        {
            // Deleting an ID that is not stored removes nothing.
            Delete(id);
        }
    }
}
