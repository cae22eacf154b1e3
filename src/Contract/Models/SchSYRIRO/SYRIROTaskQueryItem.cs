/*
 * Conditions of an inspection task query: each field that is set narrows the result, an empty
 * one is ignored; DateFrom and DateTo bound the planned date.
 */
using System;

namespace Schedule.Contract.Models.SchSYRIRO
{
    public class SYRIROTaskQueryItem
    {
        public string PlanID { get; set; }
        public string Inspector { get; set; }
        public string Status { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
