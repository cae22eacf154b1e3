/*
 * xUnit tests for TaskService and TaskLogService against the database that DbTest sets up. Most
 * tests seed tasks through the Task helper, then check what the service's queries return. The
 * helper puts every task in order "A", gives it relation ID "r" plus its ID, and sets its plan
 * dates as day offsets from Day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMQ.Contract.Model.BLL;
using Schedule.BLL;
using Xunit;

namespace Schedule.Tests
{
    public class TaskTests : DbTest
    {
        private readonly TaskService tasks;

        /// <summary>
        /// Made after DbTest has set the database, which a field initializer would precede.
        /// </summary>
        public TaskTests()
        {
            tasks = new TaskService();
        }
        private static readonly DateTime Day = new DateTime(2026, 3, 10);

        /// <summary>
        /// Saves through SaveTask and returns its result, so a test can pass the stored task on, as
        /// ReportStoresUserAndTime does.
        /// </summary>
        private TaskDB Task(string id, string parent, int startDay, int endDay, string status = null)
        {
            return tasks.SaveTask(new TaskDB { ID = id, OrderID = "A", ParentID = parent, RelationID = "r" + id,
                PlanStart = Day.AddDays(startDay), PlanEnd = Day.AddDays(endDay), Status = status });
        }

        [Fact]
        public void SavesAndFindsTasks()
        {
            Task("p", null, 0, 5);
            Task("c1", "p", 0, 2);
            Task("c2", "p", 3, 5);

            Assert.Equal(3, tasks.GetAllTask().Count());
            Assert.Equal("p", Assert.Single(tasks.GetParentTasks()).ID);
            Assert.Equal(2, tasks.GetChildTasks().Count());
            Assert.Equal(new[] { "c1", "c2" }, tasks.GetChildTasks("p").Select(t => t.ID));
            Assert.Equal("p", tasks.GetParentTask("A").ID);
            Assert.Null(tasks.GetParentTask("B"));
            Assert.Equal("c2", tasks.GetTaskByRelationID("rc2").ID);
            Assert.Equal(3, tasks.GetTaskByOrderID("A").Count());
            // Paging with arguments (1, 1) is expected to give exactly one task, c1.
            Assert.Equal("c1", Assert.Single(tasks.GetTaskByPage(1, 1)).ID);

            tasks.DeleteTask("c1");
            Assert.Null(tasks.GetTask("c1"));
            // A CompareTo result of 0 shows that deleting c1 left c2's PlanStart at day 3.
            Assert.Equal(0, tasks.GetTask("c2").PlanStart.CompareTo(Day.AddDays(3)));
        }

        [Fact]
        public void ReportStoresUserAndTime()
        {
            // Taken before the report, so any ReportTime set during ReportTask is at least this
            // value.
            var before = DateTime.Now;
            tasks.ReportTask(Task("p", null, 0, 5), "u1");

            var stored = tasks.GetTask("p");
            Assert.Equal("u1", stored.ReportUser);
            Assert.True(stored.ReportTime >= before);
        }

        [Fact]
        public void UnfinishedLeavesOutFinishedAndLaterTasks()
        {
            Task("open", null, 0, 1);
            Task("done", null, 0, 1, "9");
            Task("later", null, 2, 3);

            // With cutoff day 1, "open" (days 0 to 1) stays in. "later" starts on day 2 and drops
            // out. "done" has the same dates as "open", so only its status "9" removes it.
            Assert.Equal("open", Assert.Single(tasks.GetUnFinishedTask(Day.AddDays(1))).ID);
        }

        [Fact]
        public void GanttSaveMakesTheOrderTasksEqualTheList()
        {
            Task("keep", null, 0, 1);
            Task("drop", null, 0, 1);
            var project = new GanttProject { OrderID = "A", Tasks = new List<TaskDB> {
                new TaskDB { ID = "keep", Name = "renamed" }, new TaskDB { Name = "new" } } };

            Assert.Equal("A", tasks.SaveScheduleProject(project));
            // Names are sorted here because the query's order is not part of what is checked.
            Assert.Equal(new[] { "new", "renamed" }, tasks.GetTaskByOrderID("A").Select(t => t.Name).OrderBy(n => n));
            Assert.Null(tasks.GetTask("drop"));
        }

        [Fact]
        public void RangeHoldsTasksWithinBothBounds()
        {
            Task("inside", null, 1, 2);
            Task("edges", null, 0, 3);
            Task("early", null, -1, 2);
            Task("late", null, 1, 4);

            // "edges" spans exactly days 0 to 3, so both bounds are inclusive. "early" starts
            // before Day and "late" ends on day 4, so both are left out.
            Assert.Equal(new[] { "edges", "inside" }, tasks.GetTasks(Day, Day.AddDays(3)).Select(t => t.ID));
        }

        [Fact]
        public void KeepsTaskLogsPerTask()
        {
            var logs = new TaskLogService();
            var old = logs.SaveTaskLog(new TaskLog { TaskName = "sync", RunTime = Day, Message = "ok" });
            logs.SaveTaskLog(new TaskLog { TaskName = "sync", RunTime = Day.AddHours(1), Message = "failed" });
            logs.SaveTaskLog(new TaskLog { TaskName = "mail", RunTime = Day });

            Assert.Equal(3, logs.GetAllTaskLog().Count());
            // The hour-later "failed" log comes first, so logs are returned latest first.
            Assert.Equal(new[] { "failed", "ok" }, logs.GetTaskLogByTask("sync").Select(l => l.Message));
            // TotalCount is 3 even with a page size argument of 2, so it counts every log, not
            // only those on the page.
            Assert.Equal(3, logs.GetTaskLogByPage(1, 2).TotalCount);
            Assert.Equal("ok", logs.GetTaskLog(old.ID).Message);

            logs.DeleteTaskLog(old.ID);
            Assert.Single(logs.GetTaskLogByTask("sync"));
        }
    }
}
