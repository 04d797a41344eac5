/*
 * Checks the service's outgoing events through the provider from Events.Of. Each Fire method must
 * reach the handlers of its own event only, handlers must share a connection, and StopService must
 * end delivery. Connections and SinkCount are read from the server object behind the service.
 */
namespace SnapRec.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using SnapRec.Stubs;
    using Xunit;

    public class ServiceTests
    {
        readonly CCyleDorClass service;
        readonly Service server;
        readonly _ICyleDorEvents_Event events;
        readonly List<object> got = new List<object>();

        public ServiceTests()
        {
            Server.Register();
            service = new CCyleDorClass();
            server = Events.Server<Service>(service);
            events = Events.Of(service);
        }

        [Fact]
        public void EachEventReachesItsHandlerWithItsArguments()
        {
            var job = new CRecordJobClass();
            // Handlers are expected to receive this server object, not the wrapper passed to the
            // Fire method.
            var server = Events.Server<RecordJob>(job);
            events.add_NewPreviewMetadata(m => got.Add(m));
            events.add_JobChanged((j, c) => got.Add(new object[] { j, c }));
            events.add_JobListChanged(e => got.Add(e));
            events.add_JobEnded(j => got.Add(new object[] { "ended", j }));
            events.add_JobStarted(j => got.Add(new object[] { "started", j }));
            events.add_JobImminent(j => got.Add(new object[] { "imminent", j }));
            events.add_DeviceChange(() => got.Add("device"));
            service.FireNewPreviewMetadata("Station 7: 101.1");
            service.FireJobChanged(job, JobChange.JobSkipped);
            service.FireJobListChanged(JobEvent.JobListLoaded);
            service.FireJobEnded(job);
            service.FireJobStarted(job);
            service.FireJobImminent(job);
            service.FireDeviceChanged();
            // Events must arrive in the order fired, each with the arguments it was given.
            Assert.Equal(new object[] { "Station 7: 101.1", new object[] { server, JobChange.JobSkipped }, JobEvent.JobListLoaded,
                new object[] { "ended", server }, new object[] { "started", server }, new object[] { "imminent", server }, "device" }, got);
        }

        [Fact]
        public void HandlersShareOneConnectionWithASinkEach()
        {
            _ICyleDorEvents_DeviceChangeEventHandler first = () => got.Add(1), second = () => got.Add(2);
            events.add_DeviceChange(first);
            // The first add opens a connection, and later handlers add sinks to that same
            // connection.
            Assert.Equal(1, server.Connections);
            events.add_DeviceChange(second);
            Assert.Equal(1, server.Connections);
            Assert.Equal(2, server.SinkCount);

            // A new lambda is a different delegate from any that was added, so removing it changes
            // nothing.
            events.remove_DeviceChange(() => got.Add(3));
            Assert.Equal(2, server.SinkCount);
            // Once first is removed, only second hears the next event.
            events.remove_DeviceChange(first);
            service.FireDeviceChanged();
            Assert.Equal(new object[] { 2 }, got);
        }

        [Fact]
        public void RemovingAnUnknownOrTheLastHandlerReleasesTheConnectionUntilTheNextAdd()
        {
            _ICyleDorEvents_JobListChangedEventHandler handler = e => got.Add(e);
            // Removing a handler that was never added must neither fail nor connect.
            events.remove_JobListChanged(handler);
            events.add_JobListChanged(handler);
            events.remove_JobListChanged(handler);
            // Removing the last handler leaves no sink, so the event goes unheard.
            Assert.Equal(0, server.SinkCount);
            service.FireJobListChanged(JobEvent.JobListLoaded);
            Assert.Empty(got);

            events.add_JobListChanged(handler);
            // Connections counts every connection made so far, so the add after the release opens
            // a second one.
            Assert.Equal(2, server.Connections);
            service.FireJobListChanged(JobEvent.JobListLoaded);
            Assert.Equal(new object[] { JobEvent.JobListLoaded }, got);
        }

        [Fact]
        public void AnEventNobodyHandlesIsDropped()
        {
            events.add_JobListChanged(e => got.Add(e));
            // Events with no handler are dropped without an error.
            service.FireDeviceChanged();
            service.FireNewPreviewMetadata("unheard");
            Assert.Empty(got);
        }

        [Fact]
        public void NoEventIsDeliveredAfterStopService()
        {
            events.add_DeviceChange(() => got.Add("device"));
            // After StopService, even a handler that is still registered gets nothing.
            service.StopService();
            service.FireDeviceChanged();
            Assert.Empty(got);
        }

        [Fact]
        public void CleanUpDeletesTheTempFiles()
        {
            // Server.TempFolder is shared, so this test points it at a folder of its own.
            Server.TempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Server.TempFolder);
            File.WriteAllText(Path.Combine(Server.TempFolder, "preview.buf"), "x");
            service.CleanUpCyleDorTempFiles();
            Assert.Empty(Directory.GetFiles(Server.TempFolder));
            // Directory.Delete without recursion succeeds only on an empty folder, so it also
            // confirms the clean-up removed every file.
            Directory.Delete(Server.TempFolder);
        }
    }
}
