/*
 * Passes reads, saves and deletes of the inspection items linked to an order straight to one
 * ScheduleOrderIPDao per service instance, adding no checks or transforms of its own. Lookups come
 * in two shapes: all links for one order, or the single link for an order and item pair.
 */
using System.Collections.Generic;
using Schedule;
using Schedule.Contract;
using Schedule.DAL;
using HMQ.Contract.Model.BLL;

namespace Schedule.BLL
{
    public class ScheduleOrderIPService
    {
        /// <summary>
        /// Created with the service, so each ScheduleOrderIPService owns its own DAO; nothing here
        /// shares it across instances.
        /// </summary>
        private ScheduleOrderIPDao dao = new ScheduleOrderIPDao();


        public IEnumerable<ScheduleOrderIP> GetAllScheduleOrderIP()
        {
            return dao.GetALLScheduleOrderIP();
        }

        /// <summary>
        /// 通过单据ID获取关联检验项集合信息
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public IEnumerable<ScheduleOrderIP> GetScheduleOrderIP(string orderID)
        {
            return dao.GetScheduleOrderIP(orderID);
        }

        /// <summary>
        /// 保存检验项目信息
        /// </summary>
        /// <param name="orderIP"></param>
        /// <returns></returns>
        public ScheduleOrderIP SaveScheduleOrderIP(ScheduleOrderIP orderIP)
        {
            return dao.SaveScheduleOrderIP(orderIP);
        }


        /// <summary>
        /// 通过主键ID删除
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteScheduleOrderIP(string ID)
        {
            dao.DeleteScheduleOrderIP(ID);
        }

        /// <summary>
        /// Overload of the order-only lookup: adding ipID narrows the result from a collection to a
        /// single link.
        /// </summary>
        public ScheduleOrderIP GetScheduleOrderIP(string orderID, string ipID)
        {
            return dao.GetScheduleOrderIP(orderID, ipID);
        }

        /// <summary>
        /// 获取是否关联的标示，如果关联则可以在检验过程中设置检验项目关联。
        /// </summary>
        /// <param name="ordertype">单据类型</param>
        /// <returns>是否关联</returns>
        public bool GetISRelatedIP(string ordertype)
        {
            return dao.GetISRelatedIP(ordertype);
        }
    }
}
