/*
 * Conditions of a monthly plan query: each field that is set narrows the result, an empty one is
 * ignored; InspectItem matches a part of the plan's item.
 */
namespace Schedule.Contract.Models.SchSYRIRO
{
    public class SYRIROPlanQueryItem
    {
        public int? Year { get; set; }
        public int? Month { get; set; }
        public string Department { get; set; }
        public string Status { get; set; }
        public string InspectItem { get; set; }
    }
}
