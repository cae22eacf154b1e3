/*
 * The library's example: saves a schedule order, sends it, saves a task under it and a task log,
 * saves one monthly plan through SchSYRIROServiceFactory, and prints what the services return.
 * It uses the database that SCHEDULE_DB names, by default schedule.db in the working directory.
 */
using System;
using HMQ.Contract.Model.BLL;
using Schedule.BLL;
using Schedule.Contract.Models.SchSYRIRO;

namespace Schedule.Example
{
    public class Program
    {
        public static void Main()
        {
            var orders = new ScheduleOrderService();
            var order = orders.SaveScheduleOrder(new ScheduleOrder { OrderCode = "SO-" + DateTime.Now.Ticks, Name = "Boiler inspection", Status = ScheduleOrder.Verified });
            Console.WriteLine("Sent order " + orders.SendScheduleOrder(order) + ", status " + orders.GetScheduleOrder(order.ID).Status);

            var tasks = new TaskService();
            var task = tasks.SaveTask(new TaskDB { Name = "Inspect boiler", OrderID = order.ID, PlanStart = DateTime.Today, PlanEnd = DateTime.Today.AddDays(2) });
            Console.WriteLine("Parent task of the order: " + tasks.GetParentTask(order.ID).Name + " (" + task.ID + ")");

            var logs = new TaskLogService();
            logs.SaveTaskLog(new TaskLog { TaskName = task.Name, RunTime = DateTime.Now, Message = "started" });
            Console.WriteLine("Logs of the task: " + logs.GetTaskLogByTask(task.Name).Count);

            var plans = SchSYRIROServiceFactory.CreateSchMonthlyPlanSrv();
            plans.SaveMonthlyPlan(new SchMonthlyInspectionPlan { Year = DateTime.Today.Year, Month = DateTime.Today.Month, InspectItem = "Boiler", Department = "Inspection" });
            var found = plans.QueryMonthlyPlansWithPage(1, 10, new SYRIROPlanQueryItem { Year = DateTime.Today.Year, Month = DateTime.Today.Month });
            Console.WriteLine("Monthly plans this month: " + found.TotalCount);
        }
    }
}
