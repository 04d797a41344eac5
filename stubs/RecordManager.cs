// Stand-in for the native record manager: it holds a job list, saved to and loaded from the
// JobsFile setting, starts and stops its jobs on free bound devices, and runs one preview at a time.
namespace SnapRec.Stubs
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml;

    public class RecordManager : IRecordManagerOle, IRecordManager, CRecordManager
    {
        readonly JobsCollection jobs = new JobsCollection();
        readonly DeviceManager devices = new DeviceManager();
        RecordJob preview;

        public float PreviewOffset { get; private set; }

        public void save()
        {
            var document = new XmlDocument();
            jobs.Save(document, document);
            document.Save(Server.JobsFile);
        }

        public void load()
        {
            var document = new XmlDocument();
            if (File.Exists(Server.JobsFile))
                document.Load(Server.JobsFile);
            jobs.Load(document);
            Server.Service.FireJobListChanged(JobEvent.JobListLoaded);
        }

        public void ServiceJobs()
        {
            var now = DateTime.Now;
            foreach (var job in jobs.Jobs)
            {
                bool scheduled = job.IsScheduledAt(now);
                if (job.Running && !scheduled)
                    StopJob(job);
                else if (!job.Running && scheduled)
                    StartJob(job, devices.FreeDevice(job.Device));
                if (!job.Running && job.Occurrences(now).Any(o => o > now && o <= now.AddSeconds(60)))
                    Server.Service.FireJobImminent(job);
            }
        }

        void StartJob(RecordJob job, Device device)
        {
            if (device == null)
                return;
            device.Tune(job.Frequency);
            devices.GetDevice(device, job);
            job.Start(device);
        }

        void StopJob(RecordJob job)
        {
            var device = job.RunningOn;
            job.Stop();
            devices.ReturnDevice(device);
        }

        public void Stop()
        {
            foreach (var job in jobs.Jobs.Where(j => j.Running))
                StopJob(job);
            if (preview != null && preview.Running)
                StopJob(preview);
        }

        public void GetNextRecordingTimes(out double pdtStart, out double pdtEnd, bool vbShowsOnly)
        {
            var now = DateTime.Now;
            var next = jobs.Jobs.Where(j => !(vbShowsOnly && j.IsPreview))
                .SelectMany(j => j.Occurrences(now).Take(1).Select(o => new { Start = o, End = o + j.Length }))
                .OrderBy(o => o.Start).FirstOrDefault();
            pdtStart = (next == null ? DateTime.MinValue : next.Start).ToOADate();
            pdtEnd = (next == null ? DateTime.MinValue : next.End).ToOADate();
        }

        public void Preview(object varFrequency, int lStationId, int lDuration, int Volume, string bstrDevice)
        {
            var job = new RecordJob();
            job.CreateJob(DateTime.Now.ToOADate(), 0, lDuration, varFrequency, bstrDevice, true);
            StartPreview(job, string.Format("Station {0}: {1}", lStationId, varFrequency));
        }

        public void PreviewJob(ref CRecordJob ppVal)
        {
            var job = (RecordJob)ppVal;
            StartPreview(job, job.Description);
        }

        void StartPreview(RecordJob job, string metadata)
        {
            if (preview != null && preview.Running)
                StopJob(preview);
            preview = job;
            PreviewOffset = 0;
            StartJob(job, Server.Bound.First(d => d.Name == job.Device));
            Directory.CreateDirectory(Server.TempFolder);
            File.WriteAllBytes(Path.Combine(Server.TempFolder, "preview.buf"), new byte[0]);
            Server.Service.FireNewPreviewMetadata(metadata);
        }

        public void SetPreviewOffset(float pVal, bool seekToLiveIfInDeadZone)
        {
            if (preview != null && preview.Running)
                PreviewOffset = pVal;
        }

        void IRecordManager.GetNextRecordingTimes(out DateTime pdtStart, out DateTime pdtEnd, bool vbShowsOnly)
        {
            double start, end;
            GetNextRecordingTimes(out start, out end, vbShowsOnly);
            pdtStart = DateTime.FromOADate(start);
            pdtEnd = DateTime.FromOADate(end);
        }
    }
}
