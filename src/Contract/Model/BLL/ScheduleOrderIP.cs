/*
 * Links an inspection item (检验项目) to a schedule order.
 */
namespace HMQ.Contract.Model.BLL
{
    public class ScheduleOrderIP
    {
        public string ID { get; set; }
        public string OrderID { get; set; }
        public string IPID { get; set; }
        public string IPName { get; set; }
    }
}
