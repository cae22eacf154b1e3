/*
 * The inspection items linked to orders, and the IsRelatedIP flag of an order type.
 */
using System.Collections.Generic;
using System.Linq;
using HMQ.Contract.Model.BLL;

namespace Schedule.DAL
{
    public class ScheduleOrderIPDao : Dao<ScheduleOrderIP>
    {
        public IEnumerable<ScheduleOrderIP> GetALLScheduleOrderIP()
        {
            return Where(l => true);
        }

        public IEnumerable<ScheduleOrderIP> GetScheduleOrderIP(string orderID)
        {
            return Where(l => l.OrderID == orderID);
        }

        public ScheduleOrderIP GetScheduleOrderIP(string orderID, string ipID)
        {
            return Where(l => l.OrderID == orderID && l.IPID == ipID).FirstOrDefault();
        }

        public ScheduleOrderIP SaveScheduleOrderIP(ScheduleOrderIP orderIP)
        {
            return Save(orderIP);
        }

        public void DeleteScheduleOrderIP(string id)
        {
            Delete(id);
        }

        /// <summary>
        /// The IsRelatedIP flag of the order type; false for a type that is not stored.
        /// </summary>
        public bool GetISRelatedIP(string ordertype)
        {
            using (var db = new ScheduleDbContext())
            {
                return db.ScheduleOrderTypes.Any(t => t.ID == ordertype && t.IsRelatedIP);
            }
        }
    }
}
