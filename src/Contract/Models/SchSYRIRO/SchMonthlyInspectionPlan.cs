/*
 * A monthly inspection plan or a consigned inspection (委托检验): PlanType, set by the DAO that
 * saves it, keeps the two kinds apart.
 */
namespace Schedule.Contract.Models.SchSYRIRO
{
    public class SchMonthlyInspectionPlan
    {
        public const string Monthly = "Monthly";
        public const string Consign = "Consign";

        public string ID { get; set; }
        public string PlanType { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public string InspectItem { get; set; }
        public string Department { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
    }
}
