/*
 * Schedule orders: lists, lookups, save, publish and delete.
 */
using System.Collections.Generic;
using System.Linq;
using HMQ.Contract;
using HMQ.Contract.Model.BLL;

namespace Schedule.DAL
{
    public class ScheduleOrderDao : Dao<ScheduleOrder>
    {
        /// <summary>
        /// Same rows as GetScheduleOrders, ordered by ID.
        /// </summary>
        public IEnumerable<ScheduleOrder> GetALLScheduleOrder()
        {
            return GetScheduleOrders();
        }

        public IEnumerable<ScheduleOrder> GetVerifiedSchOrders()
        {
            // Only an exact match with the Verified constant counts. A Sent order is left out.
            return Where(o => o.Status == ScheduleOrder.Verified);
        }

        public PagedList<ScheduleOrder> GetScheduleOrderByPage(int page, int total)
        {
            return Page(page, total, o => true);
        }

        public ScheduleOrder GetScheduleOrder(string id)
        {
            return Get(id);
        }

        public ScheduleOrder GetScheduleOrderByCode(string code)
        {
            // If several orders share a code, the one with the lowest ID is returned. Returns null
            // when none matches.
            return Where(o => o.OrderCode == code).FirstOrDefault();
        }

        public List<ScheduleOrder> GetScheduleOrders()
        {
            return Where(o => true);
        }

        public ScheduleOrder SaveScheduleOrder(ScheduleOrder order)
        {
            // Returns the same object with its ID filled in when it was empty.
            return Save(order);
        }

        /// <summary>
        /// Marks the order sent (发布), saves it and returns its ID.
        /// </summary>
        public string SendScheduleOrder(ScheduleOrder order)
        {
            // Any earlier status is overwritten, and the change also lands on the caller's object.
            order.Status = ScheduleOrder.Sent;
            // An order with a stored ID is updated in place. One without an ID gets a new Guid and
            // is inserted.
            return Save(order).ID;
        }

        public void DeleteScheduleOrder(string id)
        {
            Delete(id);
        }
    }
}
