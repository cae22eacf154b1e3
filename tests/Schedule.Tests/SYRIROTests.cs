/*
 * Tests the inspection services made by SchSYRIROServiceFactory, each test on an empty database.
 * It covers save, list, lookup, paging and delete of annual plans, monthly plans, consigned
 * inspections and inspection tasks, plus the condition queries. It checks that monthly and
 * consigned rows sharing one table stay apart. Rows are saved with fixed IDs, so the ID ordering
 * in Dao decides which rows a page holds.
 */
using System;
using System.Linq;
using Schedule.BLL;
using Schedule.Contract.Models.SchSYRIRO;
using Xunit;

namespace Schedule.Tests
{
    public class SYRIROTests : DbTest
    {
        [Fact]
        public void AnnualPlanCrud()
        {
            var plans = SchSYRIROServiceFactory.CreateSchAnnualPlanSrv();
            plans.SaveAnnualPlan(new SchAnnualInspectionPlan { ID = "a1", Year = 2026, InspectItem = "Boiler" });
            plans.SaveAnnualPlan(new SchAnnualInspectionPlan { ID = "a2", Year = 2027 });
            // a1 is already stored, so Save updates it. The count stays 2 and the item becomes
            // Crane.
            plans.SaveAnnualPlan(new SchAnnualInspectionPlan { ID = "a1", Year = 2026, InspectItem = "Crane" });

            Assert.Equal(2, plans.GetAnnualPlans().Count());
            Assert.Equal("Crane", plans.GetAnnualPlan("a1").InspectItem);
            // In ID order, page 2 of size 1 skips a1 and holds a2.
            Assert.Equal("a2", Assert.Single(plans.GetAnnualPlansWithPage(2, 1)).ID);

            plans.DeleteAnnualPlan("a1");
            Assert.Null(plans.GetAnnualPlan("a1"));
        }

        [Fact]
        public void MonthlyPlanCrudAndQuery()
        {
            var plans = SchSYRIROServiceFactory.CreateSchMonthlyPlanSrv();
            plans.SaveMonthlyPlan(new SchMonthlyInspectionPlan { ID = "m1", Year = 2026, Month = 3, Department = "D1", InspectItem = "Boiler B-2" });
            plans.SaveMonthlyPlan(new SchMonthlyInspectionPlan { ID = "m2", Year = 2026, Month = 4, Department = "D1" });
            plans.SaveMonthlyPlan(new SchMonthlyInspectionPlan { ID = "m3", Year = 2026, Month = 3, Department = "D2" });

            Assert.Equal(3, plans.GetMonthlyPlans().Count());
            // GetAnnualPlan on this service returns monthly plans by ID.
            Assert.Equal("D2", plans.GetAnnualPlan("m3").Department);
            // TotalCount counts all three matches, although this page holds only two rows.
            Assert.Equal(3, plans.GetMonthlyPlansWithPage(1, 2).TotalCount);
            // Only m1's item contains "B-2", so the substring match returns m1 alone.
            Assert.Equal("m1", Assert.Single(plans.QueryMonthlyPlansWithPage(1, 10, new SYRIROPlanQueryItem { InspectItem = "B-2" })).ID);
            Assert.Equal("m1", Assert.Single(plans.QueryMonthlyPlansWithPage(1, 10, new SYRIROPlanQueryItem { Month = 3, Department = "D1" })).ID);
            // An empty condition skips every test and returns all three plans.
            Assert.Equal(3, plans.QueryMonthlyPlansWithPage(1, 10, new SYRIROPlanQueryItem()).Count);

            plans.DeleteMonthlyPlan("m1");
            Assert.Null(plans.GetAnnualPlan("m1"));
        }

        [Fact]
        public void ConsignedInspectionsStayApartFromMonthlyPlans()
        {
            var consigned = SchSYRIROServiceFactory.CreateSchConsignIPSrv();
            var monthly = SchSYRIROServiceFactory.CreateSchMonthlyPlanSrv();
            consigned.SaveConsignIP(new SchMonthlyInspectionPlan { ID = "c1", InspectItem = "Lift" });
            consigned.SaveConsignIP(new SchMonthlyInspectionPlan { ID = "c2" });
            monthly.SaveMonthlyPlan(new SchMonthlyInspectionPlan { ID = "m1" });

            // Rows come back in ID order, c1 then c2.
            Assert.Equal(new[] { "c1", "c2" }, consigned.GetConsignIPs().Select(p => p.ID));
            Assert.Equal("Lift", consigned.GetConsignIP("c1").InspectItem);
            Assert.Equal(2, consigned.GetConsignIPsWithPage(1, 1).TotalCount);
            // The consign DAO's Scope hides the monthly row m1, and the monthly DAO hides c1
            // below.
            Assert.Null(consigned.GetConsignIP("m1"));
            Assert.Equal("m1", Assert.Single(monthly.GetMonthlyPlans()).ID);
            Assert.Null(monthly.GetAnnualPlan("c1"));

            // The monthly DAO's delete only reaches Monthly rows, so c1 survives and only c2 is
            // removed.
            monthly.DeleteMonthlyPlan("c1");
            consigned.DeleteConsignIP("c2");
            Assert.Equal("c1", Assert.Single(consigned.GetConsignIPs()).ID);
        }

        [Fact]
        public void InspectTaskCrudAndQuery()
        {
            var tasks = SchSYRIROServiceFactory.CreateSchInspectTaskSrv();
            var day = new DateTime(2026, 3, 10);
            tasks.SaveInspectTask(new SchInspectTask { ID = "t1", PlanID = "m1", Inspector = "Li", PlanDate = day });
            tasks.SaveInspectTask(new SchInspectTask { ID = "t2", PlanID = "m1", Inspector = "Wang", PlanDate = day.AddDays(5) });
            tasks.SaveInspectTask(new SchInspectTask { ID = "t3", PlanID = "m2", Inspector = "Li", PlanDate = day.AddDays(5) });

            Assert.Equal(3, tasks.GetInspectTasks().Count());
            Assert.Equal("Wang", tasks.GetInspectTask("t2").Inspector);
            // t1 and t2 belong to plan m1.
            Assert.Equal(2, tasks.QueryInspectTasksWithPage(1, 10, new SYRIROTaskQueryItem { PlanID = "m1" }).Count);
            // Li matches t1 and t3. DateFrom of day + 1 drops t1, planned on day itself.
            Assert.Equal("t3", Assert.Single(tasks.QueryInspectTasksWithPage(1, 10, new SYRIROTaskQueryItem { Inspector = "Li", DateFrom = day.AddDays(1) })).ID);
            // DateTo includes its own day, so t1 matches; t2 and t3, five days later, do not.
            Assert.Equal("t1", Assert.Single(tasks.QueryInspectTasksWithPage(1, 10, new SYRIROTaskQueryItem { DateTo = day })).ID);
            Assert.Equal(3, tasks.QueryInspectTasksWithPage(1, 10, new SYRIROTaskQueryItem()).TotalCount);
            // Page 2 of size 1 in ID order is t2.
            Assert.Equal("t2", Assert.Single(tasks.GetInspectTasksWithPage(2, 1)).ID);

            tasks.DeleteInspectTask("t2");
            Assert.Null(tasks.GetInspectTask("t2"));
        }
    }
}
