/*
 * Base of every test class: points SCHEDULE_DB at a fresh temporary file, so each test starts on
 * an empty database. Tests run one at a time, as the setting is process-wide.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Schedule.Tests
{
    public abstract class DbTest
    {
        protected DbTest()
        {
            Environment.SetEnvironmentVariable("SCHEDULE_DB", "Data Source=" + Path.GetTempFileName());
        }
    }
}
