/*
 * Tests ScheduleOrderService and ScheduleOrderIPService, each test on a fresh database. It covers
 * save, list, lookup by ID and code, delete, send, the verified filter, and update by an existing
 * ID. It also covers paging, linking inspection items to orders, and the order type flag.
 */
using System.Linq;
using HMQ.Contract.Model.BLL;
using Schedule.BLL;
using Schedule.DAL;
using Xunit;

namespace Schedule.Tests
{
    public class ScheduleOrderTests : DbTest
    {
        private readonly ScheduleOrderService orders;

        /// <summary>
        /// Made after DbTest has set the database, which a field initializer would precede.
        /// </summary>
        public ScheduleOrderTests()
        {
            orders = new ScheduleOrderService();
        }

        [Fact]
        public void SavesListsFindsAndDeletesOrders()
        {
            var a = orders.SaveScheduleOrder(new ScheduleOrder { OrderCode = "A1", Name = "Boiler" });
            orders.SaveScheduleOrder(new ScheduleOrder { OrderCode = "B1", Name = "Crane" });

            // An order saved without an ID gets a new Guid.
            Assert.False(string.IsNullOrEmpty(a.ID));
            Assert.Equal(2, orders.GetAllScheduleOrder().Count());
            Assert.Equal(2, orders.GetScheduleOrders().Count);
            Assert.Equal("Boiler", orders.GetScheduleOrder(a.ID).Name);
            Assert.Equal(a.ID, orders.GetScheduleOrderByCode("A1").ID);

            orders.DeleteScheduleOrder(a.ID);
            // Deleting an ID that is not stored is no error and removes nothing.
            orders.DeleteScheduleOrder("unknown");
            Assert.Null(orders.GetScheduleOrder(a.ID));
            Assert.Single(orders.GetScheduleOrders());
        }

        [Fact]
        public void SendPublishesTheOrder()
        {
            var order = orders.SaveScheduleOrder(new ScheduleOrder { OrderCode = "A1", Status = ScheduleOrder.Verified });

            // Send returns the order's own ID and stores Sent in place of Verified.
            Assert.Equal(order.ID, orders.SendScheduleOrder(order));
            Assert.Equal(ScheduleOrder.Sent, orders.GetScheduleOrder(order.ID).Status);
        }

        [Fact]
        public void OrderRules()
        {
            var verified = orders.SaveScheduleOrder(new ScheduleOrder { OrderCode = "A1", Status = ScheduleOrder.Verified });
            orders.SaveScheduleOrder(new ScheduleOrder { OrderCode = "B1", Status = ScheduleOrder.Sent });
            // B1 is Sent, so only A1 is listed as verified.
            Assert.Equal(verified.ID, Assert.Single(orders.GetVerifiedSchOrders()).ID);

            // Saving under an existing ID updates that row. The count stays 2 and the code becomes
            // A2.
            orders.SaveScheduleOrder(new ScheduleOrder { ID = verified.ID, OrderCode = "A2", Status = ScheduleOrder.Verified });
            Assert.Equal(2, orders.GetScheduleOrders().Count);
            Assert.Equal("A2", orders.GetScheduleOrder(verified.ID).OrderCode);

            // After the update, the old code A1 finds nothing.
            Assert.Null(orders.GetScheduleOrderByCode("A1"));
        }

        [Fact]
        public void PagesOrders()
        {
            // IDs o0 to o4 sort as strings. With single digits this equals numeric order.
            for (int i = 0; i < 5; i++)
                orders.SaveScheduleOrder(new ScheduleOrder { ID = "o" + i });

            // Page 2 of size 2 skips (2 - 1) * 2 = 2 rows and takes o2 and o3.
            var middle = orders.GetScheduleOrderByPage(2, 2);
            Assert.Equal(new[] { "o2", "o3" }, middle.Select(o => o.ID));
            Assert.Equal(5, middle.TotalCount);
            // Page 3 skips four rows, leaving only o4.
            Assert.Equal("o4", Assert.Single(orders.GetScheduleOrderByPage(3, 2)).ID);
            // Page 4 skips six rows, more than the five stored, so it is empty while TotalCount
            // stays 5.
            var past = orders.GetScheduleOrderByPage(4, 2);
            Assert.Empty(past);
            Assert.Equal(5, past.TotalCount);
        }

        [Fact]
        public void LinksInspectionItemsToOrders()
        {
            var links = new ScheduleOrderIPService();
            var a = links.SaveScheduleOrderIP(new ScheduleOrderIP { OrderID = "A", IPID = "ip1", IPName = "Valve" });
            links.SaveScheduleOrderIP(new ScheduleOrderIP { OrderID = "A", IPID = "ip2" });
            links.SaveScheduleOrderIP(new ScheduleOrderIP { OrderID = "B", IPID = "ip1" });

            Assert.Equal(3, links.GetAllScheduleOrderIP().Count());
            // Sorted here, since the links come back in the order of their Guid IDs.
            Assert.Equal(new[] { "ip1", "ip2" }, links.GetScheduleOrderIP("A").Select(l => l.IPID).OrderBy(x => x));
            Assert.Equal(a.ID, links.GetScheduleOrderIP("A", "ip1").ID);
            // Order B is linked to ip1 only.
            Assert.Null(links.GetScheduleOrderIP("B", "ip2"));

            links.DeleteScheduleOrderIP(a.ID);
            Assert.Null(links.GetScheduleOrderIP("A", "ip1"));
            Assert.Single(links.GetScheduleOrderIP("B"));
        }

        [Fact]
        public void ReadsTheOrderTypeRelationFlag()
        {
            var links = new ScheduleOrderIPService();
            // Order types are written directly through the context, which reads the same
            // SCHEDULE_DB database the service uses.
            using (var db = new ScheduleDbContext())
            {
                db.ScheduleOrderTypes.Add(new ScheduleOrderType { ID = "T1", Name = "Periodic", IsRelatedIP = true });
                db.ScheduleOrderTypes.Add(new ScheduleOrderType { ID = "T2", Name = "Special" });
                db.SaveChanges();
            }

            Assert.True(links.GetISRelatedIP("T1"));
            // T2 was saved with IsRelatedIP left at its default, false.
            Assert.False(links.GetISRelatedIP("T2"));
            // T3 is not stored, so the flag reads false.
            Assert.False(links.GetISRelatedIP("T3"));
        }
    }
}
