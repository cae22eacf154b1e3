/*
 * Static factory that builds a new annual plan, monthly plan, consigned inspection or inspection
 * task service on every call; nothing is cached, so each caller gets its own service and, through
 * its constructor, its own DAO.
 */
using Schedule.BLL.SchSYRIRO;
using Schedule.DAL;
using Schedule.Contract.Models.SchSYRIRO;

namespace Schedule.BLL
{
    public class SchSYRIROServiceFactory
    {
        public static SchAnnualPlanService CreateSchAnnualPlanSrv()
        {
            return new SchAnnualPlanService();
        }

        public static SchMonthlyPlanService CreateSchMonthlyPlanSrv()
        {
            return new SchMonthlyPlanService();
        }

        public static SchConsignInspectService CreateSchConsignIPSrv()
        {
            return new SchConsignInspectService();
        }

        public static SchInspectTaskService CreateSchInspectTaskSrv()
        {
            return new SchInspectTaskService();
        }
    }
}
