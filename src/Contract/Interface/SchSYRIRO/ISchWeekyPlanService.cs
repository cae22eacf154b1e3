/*
 * Consigned inspections use the SchMonthlyInspectionPlan model, the same as monthly plans. The
 * contract covers listing, lookup, one page, save and delete. SchConsignInspectDao has matching
 * methods.
 */
using System.Collections.Generic;
using Schedule.Contract.Models.SchSYRIRO;
using HMQ.Contract;

namespace Schedule.Contract.Interface.SchSYRIRO
{
    /// <summary>
    /// The consigned inspection service, SchConsignInspectService.
    /// </summary>
    public interface ISchWeekyPlanService
    {
        IEnumerable<SchMonthlyInspectionPlan> GetConsignIPs();
        SchMonthlyInspectionPlan GetConsignIP(string ID);
        PagedList<SchMonthlyInspectionPlan> GetConsignIPsWithPage(int page, int total);
        void SaveConsignIP(SchMonthlyInspectionPlan plan);
        void DeleteConsignIP(string id);
    }
}
