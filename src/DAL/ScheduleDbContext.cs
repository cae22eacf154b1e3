/*
 * The one database of the schedule layer: a table per model, on SQLite. The connection string
 * comes from the environment variable SCHEDULE_DB, by default "Data Source=schedule.db".
 */
using System;
using Microsoft.EntityFrameworkCore;
using HMQ.Contract.Model.BLL;
using Schedule.Contract.Models.SchSYRIRO;

namespace Schedule.DAL
{
    public class ScheduleDbContext : DbContext
    {
        public DbSet<ScheduleOrder> ScheduleOrders { get; set; }
        public DbSet<ScheduleOrderIP> ScheduleOrderIPs { get; set; }
        public DbSet<ScheduleOrderType> ScheduleOrderTypes { get; set; }
        public DbSet<TaskDB> Tasks { get; set; }
        public DbSet<TaskLog> TaskLogs { get; set; }
        public DbSet<SchAnnualInspectionPlan> AnnualPlans { get; set; }
        public DbSet<SchMonthlyInspectionPlan> MonthlyPlans { get; set; }
        public DbSet<SchInspectTask> InspectTasks { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            options.UseSqlite(Environment.GetEnvironmentVariable("SCHEDULE_DB") ?? "Data Source=schedule.db");
        }
    }
}
