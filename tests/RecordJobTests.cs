/*
 * Tests record jobs and the job and property collections: when a job is scheduled, what skipping
 * and starting do, list order, and saving to and loading from XML. CreateJob takes a start, a day
 * mask, minutes, a frequency, a device name and a preview flag, and a day mask of 0 gives a single
 * occurrence. Events the jobs raise reach the handlers added through the provider built for the
 * service in the constructor.
 */
namespace SnapRec.Tests
{
    using System;
    using System.Collections.Generic;
    using SnapRec.Stubs;
    using Xunit;

    public class RecordJobTests
    {
        /// <summary>
        /// Day bits follow DayOfWeek, where Sunday is bit 0, so Monday is 2, Wednesday is 8 and
        /// Monday | Wednesday is 10; 127 sets all seven days.
        /// </summary>
        const int Monday = 1 << (int)DayOfWeek.Monday, Wednesday = 1 << (int)DayOfWeek.Wednesday;
        static readonly DateTime MondayEight = new DateTime(2026, 12, 7, 20, 0, 0);
        readonly CCyleDorClass service;
        readonly _ICyleDorEvents_Event events;

        public RecordJobTests()
        {
            Server.Register();
            service = new CCyleDorClass();
            // Handlers added through this provider receive the events the jobs raise.
            events = Events.Of(service);
        }

        static CRecordJobClass Job(DateTime start, int days, int minutes, object frequency, string device = "LineIn", bool preview = false)
        {
            var job = new CRecordJobClass();
            job.CreateJob(start, days, minutes, frequency, device, preview);
            return job;
        }

        [Fact]
        public void AJobIsScheduledForItsTimes()
        {
            var once = Job(MondayEight, 0, 30, 101100);
            // Ten minutes into a 30-minute one-off job is inside it; the same time a week later is
            // not, because a day mask of 0 does not repeat.
            Assert.True(once.IsJobScheduledAtTime(MondayEight.AddMinutes(10)));
            Assert.False(once.IsJobScheduledAtTime(MondayEight.AddDays(7)));
            bool start;
            // At 29 minutes the job is still inside its slot, so it should start.
            once.CheckStartJob(out start, MondayEight.AddMinutes(29));
            Assert.True(start);
            // The metadata reads "frequency on device" while the job runs and is empty once its 30
            // minutes are over.
            Assert.Equal("101100 on LineIn", once.GetMetaDataAtTime(MondayEight.AddMinutes(1)));
            Assert.Equal("", once.GetMetaDataAtTime(MondayEight.AddMinutes(31)));

            var weekly = Job(MondayEight, Monday | Wednesday, 60, 101100);
            // Two days after the Monday start is a Wednesday, and 59 minutes is still inside the
            // hour.
            Assert.True(weekly.IsJobScheduledAtTime(MondayEight.AddDays(2).AddMinutes(59)));
            Assert.True(weekly.IsJobScheduledAtTime(MondayEight.AddDays(21)));
        }

        [Fact]
        public void AWeeklyJobRunsOnItsDaysAndForItsDurationOnly()
        {
            var weekly = Job(MondayEight, Monday | Wednesday, 60, 101100);
            // One day later is a Tuesday, which is not in the mask.
            Assert.False(weekly.IsJobScheduledAtTime(MondayEight.AddDays(1)));
            // No occurrence comes before the start time, so the week before does not count.
            Assert.False(weekly.IsJobScheduledAtTime(MondayEight.AddDays(-7)));
            Assert.False(weekly.IsJobScheduledAtTime(MondayEight.AddMinutes(-1)));
            // A slot runs from its start up to, but not including, start plus duration.
            Assert.False(weekly.IsJobScheduledAtTime(MondayEight.AddMinutes(60)));
        }

        [Fact]
        public void SkipLeavesOutTheNextOccurrenceOnly()
        {
            var changes = new List<object>();
            events.add_JobChanged((job, change) => changes.Add(change));
            var next = DateTime.Now.AddHours(1);
            var daily = Job(next, 127, 30, 101100);
            // Skip is expected to raise JobChanged once with JobSkipped and to cancel only the
            // next occurrence, so the one a day later still runs.
            daily.Skip();
            Assert.Equal(new object[] { JobChange.JobSkipped }, changes);
            Assert.False(daily.IsJobScheduledAtTime(next.AddMinutes(1)));
            Assert.True(daily.IsJobScheduledAtTime(next.AddDays(1).AddMinutes(1)));
        }

        [Fact]
        public void StartRecordsFromTheDeviceGraphUntilStop()
        {
            var got = new List<object>();
            events.add_JobStarted(job => got.Add("started"));
            events.add_JobEnded(job => got.Add("ended"));
            var device = new CLineInDeviceClass();
            device.Bind(1);
            device.Tune(101100);
            var recording = Job(DateTime.Now, 0, 30, 101100);
            // Starting the job is expected to add a "File Writer" filter to the device's graph,
            // connect the device output to its "In" pin and set the filter running.
            recording.Start(device);

            IGraphBuilder graph;
            IPin output, input;
            device.GetGraph(out graph, out output, 0);
            IBaseFilter writer;
            graph.FindFilterByName("File Writer", out writer);
            writer.FindPin("In", out input);
            IPin connected;
            output.ConnectedTo(out connected);
            Assert.Same(input, connected);
            _FilterState state;
            writer.GetState(0, out state);
            Assert.Equal(_FilterState.State_Running, state);
            bool start;
            // A job that is already running must not report that it should start.
            recording.CheckStartJob(out start, DateTime.Now);
            Assert.False(start);

            // Stop must disconnect the device pin, so ConnectedTo throws, and JobEnded must follow
            // JobStarted.
            recording.Stop();
            Assert.Throws<System.Runtime.InteropServices.COMException>(() => output.ConnectedTo(out connected));
            Assert.Equal(new object[] { "started", "ended" }, got);
        }

        [Fact]
        public void TheJobListKeepsItsOrder()
        {
            var first = Job(MondayEight, 0, 30, 1);
            var second = Job(MondayEight, 0, 30, 2);
            var third = Job(MondayEight, 0, 30, 3);
            var jobs = new CJobsCollectionClass();
            jobs.TakeLock(true);
            jobs.Add(first);
            jobs.Add(second);
            // The list goes first, second; then InsertAt(0) gives third, first, second; Swap(1, 2)
            // gives third, second, first; and Remove(0) leaves second, first.
            jobs.InsertAt(0, third);
            jobs.Swap(1, 2);
            jobs.Remove(0);
            jobs.FreeLock(true);

            jobs.TakeLock(false);
            object job = null;
            Assert.Equal(1u, jobs.Next(1, ref job));
            Assert.Same(Events.Server<RecordJob>(second), job);
            // Skip(1) passes over first, so the list is at its end.
            jobs.Skip(1);
            Assert.Equal(0u, jobs.Next(1, ref job));
            jobs.Reset();
            jobs.Next(1, ref job);
            Assert.Same(Events.Server<RecordJob>(second), job);
            jobs.FreeLock(false);
            // Index 2 is past the two remaining jobs, so Remove must throw.
            Assert.ThrowsAny<Exception>(() => jobs.Remove(2));

            jobs.RemoveAll();
            jobs.Reset();
            Assert.Equal(0u, jobs.Next(1, ref job));
        }

        [Fact]
        public void JobsAndTheirListSurviveAnXmlRoundTrip()
        {
            // The start time carries seconds, so the test can check they survive the round trip.
            var show = Job(new DateTime(2026, 12, 7, 20, 15, 42), Monday, 45, 101100, "RadioShark");
            var web = Job(MondayEight, 0, 90, "http://radio.example/stream", "WebRadio", true);
            var jobs = new CJobsCollectionClass();
            jobs.Add(show);
            jobs.Add(web);
            var document = new DOMDocument();
            jobs.SaveToXML(document, document);
            var saved = new DOMDocument();
            // The saved text is loaded into a new document, so only what was written to the XML
            // can come back.
            saved.loadXML(document.xml);
            var loaded = new CJobsCollectionClass();
            loaded.LoadFromXML(saved);

            object job = null;
            loaded.Next(1, ref job);
            var copy = (CRecordJob)job;
            // A week later at the exact second is an occurrence, one second earlier is not, and
            // 21:00:42 is already past the 45-minute slot.
            Assert.True(copy.IsJobScheduledAtTime(new DateTime(2026, 12, 14, 20, 15, 42)));
            Assert.False(copy.IsJobScheduledAtTime(new DateTime(2026, 12, 14, 20, 15, 41)));
            Assert.False(copy.IsJobScheduledAtTime(new DateTime(2026, 12, 14, 21, 0, 42)));
            var server = (RecordJob)job;
            // The frequency is given as an int but comes back as the double 101100.0, while an
            // address stays a string.
            Assert.Equal(new object[] { 101100.0, "RadioShark", false }, new[] { server.Frequency, server.Device, server.IsPreview });
            loaded.Next(1, ref job);
            server = (RecordJob)job;
            Assert.Equal(new object[] { "http://radio.example/stream", "WebRadio", true }, new[] { server.Frequency, server.Device, server.IsPreview });

            var single = new DOMDocument();
            // A single job also saves and loads on its own, which the test checks by comparing its
            // metadata before and after.
            web.SaveToXML(single, single);
            var reloaded = new CRecordJobClass();
            reloaded.LoadFromXML(single);
            Assert.Equal(web.GetMetaDataAtTime(MondayEight), reloaded.GetMetaDataAtTime(MondayEight));
        }

        [Fact]
        public void PropertiesAreNamedValues()
        {
            var properties = new CPropertiesCollectionClass();
            properties.Add("Folder", "/recordings");
            properties.Add("Format", "mp3");
            // Adding an existing name replaces its value in place, so after Format is removed the
            // list ends as Folder=/shows, Volume=7.
            properties.Add("Folder", "/shows");
            properties.Add("Volume", "7");
            properties.Remove("Format");
            var document = new DOMDocument();
            // The save happens before RemoveAll, so the document still holds the properties.
            properties.SaveToXML(document, document);
            properties.RemoveAll();
            object property = null;
            Assert.Equal(0u, properties.Next(1, ref property));

            var loaded = new CPropertiesCollectionClass();
            loaded.LoadFromXML(document);
            var got = new List<object>();
            // Next yields each property as one "name=value" string.
            while (loaded.Next(1, ref property) == 1)
                got.Add(property);
            Assert.Equal(new object[] { "Folder=/shows", "Volume=7" }, got);
        }
    }
}
