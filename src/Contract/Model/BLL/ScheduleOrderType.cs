/*
 * An order type; IsRelatedIP tells whether inspection items may be related during inspection.
 */
namespace HMQ.Contract.Model.BLL
{
    public class ScheduleOrderType
    {
        /// <summary>
        /// The type code, as ScheduleOrder.OrderType holds it.
        /// </summary>
        public string ID { get; set; }
        public string Name { get; set; }
        public bool IsRelatedIP { get; set; }
    }
}
