/*
 * Drives the record manager against a temporary folder, created per test, that holds the jobs file
 * and the temp folder. The constructor points Server.TempFolder and Server.JobsFile into it and
 * records every event in got, in the order raised. Load saves jobs as XML to the jobs file, has
 * the manager load that file, then clears got, so each test sees only the events of its own steps.
 * ServiceJobs is the call that starts, ends and announces jobs against the current clock.
 */
namespace SnapRec.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using SnapRec.Stubs;
    using Xunit;

    public class RecordManagerTests : IDisposable
    {
        /// <summary>
        /// A random name for each test instance keeps the files of separate tests apart.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly CCyleDorClass service;
        readonly List<object> got = new List<object>();
        readonly CRecordManagerClass manager;
        readonly CLineInDeviceClass lineIn;
        readonly CDeviceManagerClass devices;

        public RecordManagerTests()
        {
            Server.Register();
            Directory.CreateDirectory(folder);
            Server.TempFolder = Path.Combine(folder, "temp");
            Server.JobsFile = Path.Combine(folder, "Jobs.xml");
            service = new CCyleDorClass();
            var events = Events.Of(service);
            events.add_JobStarted(job => got.Add("started"));
            events.add_JobEnded(job => got.Add("ended"));
            events.add_JobImminent(job => got.Add("imminent"));
            events.add_JobListChanged(e => got.Add(e));
            events.add_NewPreviewMetadata(m => got.Add(m));
            lineIn = new CLineInDeviceClass();
            lineIn.Bind(1);
            devices = new CDeviceManagerClass();
            manager = new CRecordManagerClass();
        }

        public void Dispose()
        {
            // The recursive delete also removes the jobs file and any buffer files.
            Directory.Delete(folder, true);
        }

        static CRecordJobClass Job(DateTime start, int minutes, bool preview = false)
        {
            var job = new CRecordJobClass();
            job.CreateJob(start, 0, minutes, 101100, "LineIn", preview);
            return job;
        }

        /// <summary>Writes the jobs file as a caller does and loads the manager from it.</summary>
        void Load(params CRecordJobClass[] jobs)
        {
            var list = new CJobsCollectionClass();
            foreach (var job in jobs)
                list.Add(job);
            var document = new DOMDocument();
            list.SaveToXML(document, document);
            document.save(Server.JobsFile);
            manager.load();
            // Loading raises JobListLoaded, so got is cleared to let assertions start empty.
            got.Clear();
        }

        bool Free(IRadioDevice device)
        {
            bool free;
            devices.GetDeviceAvailable(device, out free);
            return free;
        }

        [Fact]
        public void TheJobListIsSavedAndLoaded()
        {
            var start = new DateTime(2030, 1, 7, 20, 0, 0);
            Load(Job(start, 30));
            // With the file gone, save must rewrite it from the list held in memory so the next
            // load still finds the job.
            File.Delete(Server.JobsFile);
            manager.save();
            manager.load();
            // Only the single JobListLoaded event from the second load is expected.
            Assert.Equal(new object[] { JobEvent.JobListLoaded }, got);
            DateTime next, end;
            manager.GetNextRecordingTimes(out next, out end, false);
            Assert.Equal(new[] { start, start.AddMinutes(30) }, new[] { next, end });
        }

        [Fact]
        public void LoadingWithoutAJobsFileGivesAnEmptyList()
        {
            Load(Job(new DateTime(2030, 1, 7, 20, 0, 0), 30));
            File.Delete(Server.JobsFile);
            manager.load();
            DateTime next, end;
            manager.GetNextRecordingTimes(out next, out end, false);
            // DateTime.MinValue converts to OLE Automation date 0, and converting that back gives
            // the value the manager is expected to report when there is no recording.
            var none = DateTime.FromOADate(DateTime.MinValue.ToOADate());
            Assert.Equal(new[] { none, none }, new[] { next, end });
        }

        [Fact]
        public void ADueJobRecordsOnAFreeDeviceUntilItsTimeIsOver()
        {
            // The first job began 58 seconds ago and lasts one minute, so 2 seconds remain; the
            // second starts in 30 seconds.
            Load(Job(DateTime.Now.AddSeconds(-58), 1), Job(DateTime.Now.AddSeconds(30), 10));
            manager.ServiceJobs();
            // The due job starts on lineIn, tuned to its frequency, and the upcoming job is
            // announced as imminent.
            Assert.Equal(new object[] { "started", "imminent" }, got);
            Assert.False(Free(lineIn));
            Assert.Equal(101100.0, Events.Server<Device>(lineIn).Tuned);

            // Waiting 2.5 seconds passes the first job's end, so the next pass ends it and frees
            // lineIn, while the second job is still imminent.
            Thread.Sleep(2500);
            got.Clear();
            manager.ServiceJobs();
            Assert.Equal(new object[] { "ended", "imminent" }, got);
            Assert.True(Free(lineIn));
        }

        [Fact]
        public void ADueJobWaitsWhileItsDeviceIsLent()
        {
            // Lending lineIn to another job first leaves no free device for the due job.
            devices.GetDevice(lineIn, new CRecordJobClass());
            Load(Job(DateTime.Now.AddMinutes(-1), 30));
            manager.ServiceJobs();
            // The due job must not start or raise anything.
            Assert.Empty(got);
        }

        [Fact]
        public void StopEndsEveryRecordingAndThePreview()
        {
            var shark = new CRadioSharkDeviceClass();
            shark.Bind(2);
            Load(Job(DateTime.Now.AddMinutes(-1), 30));
            manager.ServiceJobs();
            // The preview runs on the RadioShark device while the recording holds lineIn.
            manager.Preview(99000, 4, 30, 50, "RadioShark");
            got.Clear();
            manager.Stop();
            // One JobEnded comes for the recording and one for the preview, and both devices are
            // given back.
            Assert.Equal(new object[] { "ended", "ended" }, got);
            Assert.True(Free(lineIn));
            Assert.True(Free(shark));
        }

        [Fact]
        public void NextRecordingTimesLeaveOutPreviewJobsForShowsOnly()
        {
            var show = new DateTime(2030, 1, 7, 20, 0, 0);
            var preview = new DateTime(2030, 1, 6, 9, 0, 0);
            // The third job lies wholly in the past and counts for neither query.
            Load(Job(show, 60), Job(preview, 15, true), Job(new DateTime(2020, 1, 1), 15));
            DateTime next, end;
            // With false the earlier preview job comes next; with true, previews are left out and
            // the show comes next.
            manager.GetNextRecordingTimes(out next, out end, false);
            Assert.Equal(new[] { preview, preview.AddMinutes(15) }, new[] { next, end });
            manager.GetNextRecordingTimes(out next, out end, true);
            Assert.Equal(new[] { show, show.AddMinutes(60) }, new[] { next, end });
        }

        [Fact]
        public void APreviewPlaysIntoABufferThatCleanUpRemoves()
        {
            manager.Preview(101100, 7, 30, 50, "LineIn");
            // A preview raises JobStarted and then metadata built from the station number and the
            // frequency.
            Assert.Equal(new object[] { "started", "Station 7: 101100" }, got);
            manager.SetPreviewOffset(12.5f, false);
            Assert.Equal(12.5f, Events.Server<RecordManager>(manager).PreviewOffset);
            // The preview writes into a buffer in the temp folder, which CleanUpCyleDorTempFiles
            // then empties.
            Assert.NotEmpty(Directory.GetFiles(Server.TempFolder));
            service.CleanUpCyleDorTempFiles();
            Assert.Empty(Directory.GetFiles(Server.TempFolder));

            got.Clear();
            CRecordJob job = Job(new DateTime(2030, 1, 7, 20, 0, 0), 30);
            // Previewing a job ends the running preview before starting the job's own, whose
            // metadata takes the job's "frequency on device" form.
            manager.PreviewJob(ref job);
            Assert.Equal(new object[] { "ended", "started", "101100 on LineIn" }, got);
        }
    }
}
