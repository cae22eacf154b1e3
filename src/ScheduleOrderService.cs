/*
 * Forwards reads, saves, publishing and deletes of schedule orders to one ScheduleOrderDao per
 * instance. Orders can be fetched all at once, only the verified subset, by page, by key or by
 * order code; SendScheduleOrder publishes an order and hands back a string from the DAO. No
 * validation is done and no state is kept between calls.
 */
using System.Collections.Generic;
using Schedule;
using Schedule.Contract;
using Schedule.DAL;
using HMQ.Contract.Model.BLL;
using HMQ.Contract;

namespace Schedule.BLL
{
    public class ScheduleOrderService
    {
        /// <summary>
        /// Each ScheduleOrderService builds its own DAO when constructed.
        /// </summary>
        private ScheduleOrderDao dao = new ScheduleOrderDao();


        public IEnumerable<ScheduleOrder> GetAllScheduleOrder()
        {
            return dao.GetALLScheduleOrder();
        }

        /// <summary>
        /// 获取通过审核的计划任务单
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ScheduleOrder> GetVerifiedSchOrders()
        {
            return dao.GetVerifiedSchOrders();
        }

        /// <summary>
        /// 分页获取通知单对象
        /// </summary>
        /// <returns></returns>
        public PagedList<ScheduleOrder> GetScheduleOrderByPage(int page, int total)
        {
            // page and total reach the DAO unchanged, with no range check here.
            return dao.GetScheduleOrderByPage(page, total);
        }

        /// <summary>
        /// 通过主键ID获取通知单对象
        /// </summary>
        /// <returns></returns>
        public ScheduleOrder GetScheduleOrder(string orderID)
        {
            return dao.GetScheduleOrder(orderID);
        }

        /// <summary>
        /// 通过单据编码获取通知单
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public ScheduleOrder GetScheduleOrderByCode(string orderCode)
        {
            return dao.GetScheduleOrderByCode(orderCode);
        }

        /// <summary>
        /// 获取所有的通知单
        /// </summary>
        /// <returns></returns>
        public List<ScheduleOrder> GetScheduleOrders()
        {
            // Separate from GetAllScheduleOrder: this calls a different DAO method and returns a
            // List, which supports indexing and Count without enumerating again.
            return dao.GetScheduleOrders();
        }
        /// <summary>
        /// 保存通知单信息
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public ScheduleOrder SaveScheduleOrder(ScheduleOrder order)
        {
            return dao.SaveScheduleOrder(order);
        }

        /// <summary>
        /// 发布通知单信息
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public string SendScheduleOrder(ScheduleOrder order)
        {
            return dao.SendScheduleOrder(order);
        }

        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteScheduleOrder(string ID)
        {
            dao.DeleteScheduleOrder(ID);
        }
    }
}
