/*
 * Consigned inspections, kept as SchMonthlyInspectionPlan rows of PlanType Consign: only those
 * are read, paged or deleted here.
 */
using System.Collections.Generic;
using HMQ.Contract;
using Schedule.Contract.Models.SchSYRIRO;

namespace Schedule.DAL.SchSYRIRO
{
    public class SchConsignInspectDao : Dao<SchMonthlyInspectionPlan>
    {
        public SchConsignInspectDao()
        {
            // Because of this Scope, a monthly plan's ID reads as null here, and deleting it here
            // deletes nothing.
            Scope = p => p.PlanType == SchMonthlyInspectionPlan.Consign;
        }

        public IEnumerable<SchMonthlyInspectionPlan> GetConsignIPs()
        {
            return Where(p => true);
        }

        public SchMonthlyInspectionPlan GetConsignIP(string id)
        {
            return Get(id);
        }

        public PagedList<SchMonthlyInspectionPlan> GetConsignIPsWithPage(int page, int total)
        {
            return Page(page, total, p => true);
        }

        public void SaveConsignIP(SchMonthlyInspectionPlan plan)
        {
            // The type is set on the caller's object.
            plan.PlanType = SchMonthlyInspectionPlan.Consign;
            // Save checks stored IDs without Scope. Saving under the ID of a monthly plan updates
            // that row and turns it into a consigned one.
            Save(plan);
        }

        public void DeleteConsignIP(string id)
        {
            // Only a Consign row with this ID can be removed.
            Delete(id);
        }
    }
}
