/*
 * Checks that loading the tools makes Globals.Printer1 the device manager's printer, and that tag
 * analog01 reads and writes register D6 of DeltaDvpPlc until GlobalsBase.Stop. Each TagsTests test
 * gets a new Globals with drivers registered in the constructor and stopped in Dispose. The tests
 * share static registers and globals, so the assembly attribute runs them one at a time.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.OpcClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alarm.Tests
{
    public class StartupTests
    {
        [Fact]
        public void Printer1_AfterTheToolsLoad_IsTheDeviceManagersPrinter()
        {
            new ToolManager().LoadTools();

            Assert.NotNull(Globals.Printer1);
            Assert.Same(GlobalsBase.GetService<IDeviceManagerServiceCF>().GetOutputDevice<IPrinterDevice>(), Globals.Printer1);
        }
    }

    public class TagsTests : IDisposable
    {
        public TagsTests()
        {
            GlobalsBase.Instance = new Globals();
            GlobalsBase.RegisterDrivers();
        }

        public void Dispose()
        {
            GlobalsBase.Stop();
        }

        private static Tags CreateTags()
        {
            GlobalsBase.Instanciate(new[] { "Tags" });
            return Globals.Tags;
        }

        /// <summary>
        /// Re-reads every 50 ms for up to 3 s and then checks once more. A value that arrives after
        /// 120 ms gives true after about 150 ms. Equals compares boxed values, so a float reading
        /// matches only a float expected value.
        /// </summary>
        private static bool Becomes(Func<object> actual, object expected)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!expected.Equals(actual()) && watch.ElapsedMilliseconds < 3000)
            {
                Thread.Sleep(50);
            }
            return expected.Equals(actual());
        }

        [Fact]
        public void Analog01_FollowsThePlcsD6ThroughController1()
        {
            // D6 is set before the tags exist, so their first poll can already see 12.5.
            DeltaDvpPlc.Registers["D6"] = 12.5f;
            Tags tags = CreateTags();

            Assert.True(Becomes(() => tags.analog01.Value, 12.5f));
            DeltaDvpPlc.Registers["D6"] = 30.25f;
            Assert.True(Becomes(() => tags.analog01.Value, 30.25f));
        }

        [Fact]
        public void Analog01_WhenSet_WritesThePlcsD6()
        {
            Tags tags = CreateTags();

            tags.analog01.Value = 7.5f;

            Assert.Equal(7.5f, DeltaDvpPlc.Registers["D6"]);
        }

        [Fact]
        public void Analog01_AfterStop_NoLongerPolls()
        {
            DeltaDvpPlc.Registers["D6"] = 1f;
            Tags tags = CreateTags();
            Assert.True(Becomes(() => tags.analog01.Value, 1f));

            GlobalsBase.Stop();
            DeltaDvpPlc.Registers["D6"] = 2f;

            // Assert.False always waits the full 3 s. Stop runs again in Dispose after this test.
            Assert.False(Becomes(() => tags.analog01.Value, 2f));
        }
    }
}
