// Uses Interop.SnapRec as a caller does, against the stand-in server in stubs/: schedules two
// jobs, records the one that is due, previews a frequency and stops.
namespace SnapRec.Example
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using SnapRec.Stubs;

    static class Program
    {
        /// <summary>
        /// Main runs its steps in one order: the two devices are bound before jobs naming them are
        /// created, and the jobs file is saved before the manager is loaded and services jobs.
        /// </summary>
        static void Main()
        {
            Server.Register();
            // The same path is used to save the jobs and is deleted at the end, so repeated runs
            // reuse one file in the temp folder.
            Server.JobsFile = Path.Combine(Path.GetTempPath(), "SnapRec.Example.Jobs.xml");

            var service = new CCyleDorClass();
            // Reads the provider type from the ComEventInterfaceAttribute on the event interface.
            // It then builds that type with the service as its only constructor argument;
            // NonPublic is included in the flags so a constructor that is not public is still
            // found.
            var provider = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_ICyleDorEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
            var events = (_ICyleDorEvents_Event)Activator.CreateInstance(provider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { service }, null);
            // Only JobStarted, JobEnded, JobListChanged and NewPreviewMetadata get handlers, so
            // nothing is printed for JobImminent, JobChanged or DeviceChange.
            events.add_JobStarted(job => Console.WriteLine("JobStarted: " + job.GetMetaDataAtTime(DateTime.Now)));
            events.add_JobEnded(job => Console.WriteLine("JobEnded: " + job.GetMetaDataAtTime(DateTime.Now)));
            events.add_JobListChanged(e => Console.WriteLine("JobListChanged: " + e));
            events.add_NewPreviewMetadata(metadata => Console.WriteLine("NewPreviewMetadata: " + metadata));

            var lineIn = new CLineInDeviceClass();
            lineIn.Bind(1);
            lineIn.Tune(101100);
            var radioShark = new CRadioSharkDeviceClass();
            radioShark.Bind(2);
            Console.WriteLine("Bound LineIn and RadioShark; LineIn tuned to 101100");

            var now = DateTime.Now;
            var news = new CRecordJobClass();
            // Starts now with duration 5 and no day bits set; the device name matches the LineIn
            // device bound above.
            news.CreateJob(now, 0, 5, 101100, "LineIn", false);
            var show = new CRecordJobClass();
            // The day mask sets one bit per DayOfWeek value. Saturday is 6 and Sunday is 0, and <<
            // binds tighter than |, so the mask is 64 | 1 = 65. The start is tomorrow at 20:00.
            show.CreateJob(now.Date.AddDays(1).AddHours(20), 1 << (int)DayOfWeek.Saturday | 1 << (int)DayOfWeek.Sunday, 60, 99500, "LineIn", false);
            var jobs = new CJobsCollectionClass();
            jobs.Add(news);
            jobs.Add(show);
            var document = new DOMDocument();
            // The document is passed as both the document and the parent, so the collection's
            // elements go directly under the document.
            jobs.SaveToXML(document, document);
            Console.WriteLine("Jobs as XML: " + document.xml);
            document.save(Server.JobsFile);

            var manager = new CRecordManagerClass();
            manager.load();
            manager.ServiceJobs();
            DateTime start, end;
            // Passing true sets vbShowsOnly; both times come back through out parameters.
            manager.GetNextRecordingTimes(out start, out end, true);
            Console.WriteLine("Next recording: {0} to {1}", start, end);
            Console.WriteLine("Metadata now: " + news.GetMetaDataAtTime(DateTime.Now));

            // Previews frequency 98100 on station 3 for duration 10 at volume 50, on the
            // RadioShark device bound above.
            manager.Preview(98100, 3, 10, 50, "RadioShark");
            manager.Stop();
            File.Delete(Server.JobsFile);
        }
    }
}
