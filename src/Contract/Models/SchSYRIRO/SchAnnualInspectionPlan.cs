/*
 * An annual inspection plan (年度检验计划).
 */
namespace Schedule.Contract.Models.SchSYRIRO
{
    /// <summary>
    /// Stored in the AnnualPlans table; it is read and written through SchAnnualPlanDao.
    /// </summary>
    public class SchAnnualInspectionPlan
    {
        /// <summary>
        /// Dao.Save fills an empty ID with a new Guid.
        /// </summary>
        public string ID { get; set; }
        public int Year { get; set; }
        public string InspectItem { get; set; }
        public string Department { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
    }
}
