using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using PriraVik.SD.Entities;
using PriraVik.SD.Integration;
using PriraVik.SD.Integration.FSWDServiceRef;
using Xunit;

namespace Backend.Tests.Service
{
    /// <summary>
    /// The FSWD service (SolmeFen hosting IntegrationLib) in front of the agent stand-in, called as
    /// other programs call it: through the FSWDServiceRef proxy, or through IntegrationLib itself.
    /// </summary>
    [Collection("SolmeFen")]
    public class SolmeFenServiceTests : IClassFixture<ServiceFixture>
    {
        readonly ServiceFixture fixture;

        public SolmeFenServiceTests(ServiceFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The InstanceContext wraps a MyServiceCallBack that takes the service's callbacks, and
        /// the binding has security switched off, which the service endpoint must match.
        /// </summary>
        IntegrationClient ServiceClient()
        {
            return new IntegrationClient(new InstanceContext(new MyServiceCallBack()), new NetTcpBinding(SecurityMode.None),
                new EndpointAddress("net.tcp://localhost:" + fixture.ServicePort + "/fswd"));
        }

        /// <summary>
        /// A true monday flag gives a Monday-only window and false gives Friday-only, so
        /// Window(Download, true, 1, 3) is a Monday window from 01:00 to 03:00 today; validity
        /// spans the whole DateTime range.
        /// </summary>
        static MaintWindow Window(WindowType type, bool monday, int fromHour, int toHour)
        {
            MaintWindow window = new MaintWindow { TheWindowType = type, Recurrence = RecurrenceType.Weekly, Monday = monday, Friday = !monday };
            window.ScheduleTimes.Add(new Schedule { StartTime = DateTime.Today.AddHours(fromHour), EndTime = DateTime.Today.AddHours(toHour) });
            window.Validity = new Schedule { StartTime = DateTime.MinValue, EndTime = DateTime.MaxValue };
            return window;
        }

        [Fact]
        public void MaintenanceWindowsAddedThroughTheServiceAreReadBackAndOneRemoved()
        {
            IntegrationClient client = ServiceClient();
            // Clearing first means the two windows added below are the only ones present, so the
            // index-based checks that follow do not depend on earlier tests.
            client.ClearWindows();
            Assert.Equal(0, client.AddMaintWindow(Window(WindowType.Download, true, 1, 3)).ErrorCode);
            Assert.Equal(0, client.AddMaintWindow(Window(WindowType.Implement, false, 22, 23)).ErrorCode);

            MaintWindow[] windows = client.GetMaintWindows();
            // The expected types are in the order the windows were added, so the read-back order
            // is checked as well.
            Assert.Equal(new[] { WindowType.Download, WindowType.Implement }, windows.Select(w => w.TheWindowType).ToArray());
            Assert.True(windows[0].Monday && !windows[0].Friday);
            Assert.Equal(DateTime.Today.AddHours(22), windows[1].ScheduleTimes.Single().StartTime);

            // The window object passed here is the one read back from the service, not one newly
            // built by Window.
            Assert.Equal(0, client.RemoveMaintWindow(windows[0]).ErrorCode);
            MaintWindow left = client.GetMaintWindows().Single();
            Assert.Equal(WindowType.Implement, left.TheWindowType);
            client.Close();
        }

        [Fact]
        public void ServiceListensOnTheLoopbackAddressOnly()
        {
            // Exactly one listening entry is expected for the port, so a listener on any other
            // address fails the test.
            Assert.Equal(new[] { "0100007F" }, ServiceFixture.ListeningAddresses(fixture.ServicePort));
        }

        [Fact]
        public void ServerSetThroughTheServiceIsReadBack()
        {
            IntegrationClient client = ServiceClient();
            client.SetServer(new MDMServer { Name = "main", Address = "distribution.example.test" });
            MDMServer server = client.GetServer();
            client.Close();
            Assert.Equal("main", server.Name);
            Assert.Equal("distribution.example.test", server.Address);
        }

        [Fact]
        public void ChannelRunReportsProgressAndMessagesThroughIntegrationLib()
        {
            IntegrationLib lib = new IntegrationLib();
            List<int> percents = new List<int>();
            List<string> messages = new List<string>();
            // Each handler locks its list before adding, because the events may be raised on
            // threads other than the test's.
            lib.SentPercentComplete += (sender, e) => { lock (percents) percents.Add(e.PercentComplete); };
            lib.SentMessage += (sender, e) => { lock (messages) messages.Add(e.UserMessage); };
            lib.SetServer(new MDMServer { Name = "main", Address = "distribution.example.test" });

            ChannelResponse response = lib.ExecuteAChannelByName("Inventory", true, new[] { "scan", "report" });

            Assert.Equal(0, response.ErrorCode);
            Assert.Equal(new[] { 0, 33, 66, 100 }, percents);
            Assert.Contains("Channel Inventory: report", messages);
        }

        [Fact]
        public void ChannelRunWhileTheAgentIsDownGetsIntegrationLibsErrorResult()
        {
            // The finally block restarts the agent even if an assertion fails, because the fixture
            // and its agent are shared with the other tests.
            fixture.StopAgent();
            try
            {
                IntegrationClient client = ServiceClient();
                ChannelResponse response = client.ExecuteAChannelByName("Inventory", true, new string[0]);
                client.Close();
                // The failure arrives as an ordinary response carrying -1 and an error severity,
                // not as an exception.
                Assert.Equal(-1, response.ErrorCode);
                Assert.Equal(ChannelResponseSeverity.Error, response.severity);
                Assert.Equal(ChannelErrorCode.ApplicationError, response.ReturnErrorCode);
            }
            finally
            {
                fixture.StartAgent();
            }
        }
    }
}
