// Stand-in for the native record job: it keeps the job's schedule and, while recording, the
// "File Writer" filter connected to its device's output pin; no file is written.
namespace SnapRec.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml;

    public class RecordJob : IRecordJobOle, IRecordJob, CRecordJob
    {
        DateTime start;
        int daysOfWeek;
        int duration;
        DateTime? skipped;
        IGraphBuilder graph;
        IPin output;
        Filter writer;

        public object Frequency { get; private set; }
        public string Device { get; private set; }
        public bool IsPreview { get; private set; }
        public bool Running { get { return writer != null; } }
        internal Device RunningOn { get; private set; }

        internal TimeSpan Length { get { return TimeSpan.FromMinutes(duration); } }

        /// <summary>The starts of the occurrences that end after the given time, earliest first.</summary>
        internal IEnumerable<DateTime> Occurrences(DateTime after)
        {
            var days = daysOfWeek == 0 ? new[] { start.Date }
                : Enumerable.Range(0, Length.Days + 9).Select(n => (after - Length).Date.AddDays(n))
                    .Where(day => day >= start.Date && (daysOfWeek >> (int)day.DayOfWeek & 1) != 0);
            return days.Select(day => day + start.TimeOfDay).Where(o => o + Length > after && o != skipped);
        }

        internal bool IsScheduledAt(DateTime dt)
        {
            return Occurrences(dt).Any(o => o <= dt);
        }

        public void CreateJob(double dtStart, int lDaysOfWeek, int lDuration, object fFrequency, string bstrDevice, bool bPreview)
        {
            start = DateTime.FromOADate(dtStart);
            daysOfWeek = lDaysOfWeek;
            duration = lDuration;
            Frequency = fFrequency;
            Device = bstrDevice;
            IsPreview = bPreview;
            skipped = null;
        }

        public void CheckStartJob(out bool fStartJob, double dt)
        {
            fStartJob = IsScheduledAt(DateTime.FromOADate(dt)) && !Running;
        }

        public bool IsJobScheduledAtTime(double dt)
        {
            return IsScheduledAt(DateTime.FromOADate(dt));
        }

        public string GetMetaDataAtTime(double date)
        {
            return IsScheduledAt(DateTime.FromOADate(date)) ? Description : "";
        }

        internal string Description
        {
            get { return string.Format(CultureInfo.InvariantCulture, "{0} on {1}", Frequency, Device); }
        }

        public void Skip()
        {
            skipped = Occurrences(DateTime.Now).Cast<DateTime?>().FirstOrDefault() ?? skipped;
            Server.Service.FireJobChanged(this, JobChange.JobSkipped);
        }

        public void Start(IRadioDevice pVal)
        {
            pVal.GetGraph(out graph, out output, 0);
            writer = new Filter(_PinDirection.PINDIR_INPUT, "In");
            graph.AddFilter(writer, "File Writer");
            IPin input;
            writer.FindPin("In", out input);
            graph.Connect(output, input);
            IEnumFilters filters;
            graph.EnumFilters(out filters);
            ForEach(filters, f => f.Run(0));
            RunningOn = pVal as Device;
            Server.Service.FireJobStarted(this);
        }

        public void Stop()
        {
            if (!Running)
                return;
            IPin input;
            output.ConnectedTo(out input);
            graph.Disconnect(output);
            graph.Disconnect(input);
            IEnumFilters filters;
            graph.EnumFilters(out filters);
            ForEach(filters, f => f.Stop());
            graph.RemoveFilter(writer);
            writer = null;
            RunningOn = null;
            Server.Service.FireJobEnded(this);
        }

        static void ForEach(IEnumFilters filters, Action<IBaseFilter> action)
        {
            IBaseFilter filter;
            uint fetched;
            for (filters.Next(1, out filter, out fetched); fetched == 1; filters.Next(1, out filter, out fetched))
                action(filter);
        }

        public void SaveToXML(IXMLDOMDocument pxdoc, IXMLDOMNode pxdnParent)
        {
            DOMDocument.NodeOf(pxdnParent).AppendChild(Save(((DOMDocument)pxdoc).Document));
        }

        internal XmlElement Save(XmlDocument document)
        {
            var job = document.CreateElement("Job");
            job.SetAttribute("Start", start.ToString("o", CultureInfo.InvariantCulture));
            job.SetAttribute("DaysOfWeek", daysOfWeek.ToString(CultureInfo.InvariantCulture));
            job.SetAttribute("Duration", duration.ToString(CultureInfo.InvariantCulture));
            job.SetAttribute(Frequency is string ? "Url" : "Frequency", Convert.ToString(Frequency, CultureInfo.InvariantCulture));
            job.SetAttribute("Device", Device);
            job.SetAttribute("Preview", IsPreview ? "1" : "0");
            return job;
        }

        public void LoadFromXML(IXMLDOMNode pxmlNode)
        {
            var node = DOMDocument.NodeOf(pxmlNode);
            Load((XmlElement)(node.Name == "Job" ? node : node.SelectSingleNode("Job")));
        }

        internal void Load(XmlElement job)
        {
            start = DateTime.Parse(job.GetAttribute("Start"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            daysOfWeek = int.Parse(job.GetAttribute("DaysOfWeek"), CultureInfo.InvariantCulture);
            duration = int.Parse(job.GetAttribute("Duration"), CultureInfo.InvariantCulture);
            Frequency = job.HasAttribute("Url") ? (object)job.GetAttribute("Url")
                : double.Parse(job.GetAttribute("Frequency"), CultureInfo.InvariantCulture);
            Device = job.GetAttribute("Device");
            IsPreview = job.GetAttribute("Preview") == "1";
            skipped = null;
        }

        void IRecordJob.CheckStartJob(out bool fStartJob, DateTime dt) { CheckStartJob(out fStartJob, dt.ToOADate()); }
        void IRecordJob.CreateJob(DateTime dtStart, int lDaysOfWeek, int lDuration, object fFrequency, string bstrDevice, bool bPreview) { CreateJob(dtStart.ToOADate(), lDaysOfWeek, lDuration, fFrequency, bstrDevice, bPreview); }
        bool IRecordJob.IsJobScheduledAtTime(DateTime dt) { return IsJobScheduledAtTime(dt.ToOADate()); }
        string IRecordJob.GetMetaDataAtTime(DateTime date) { return GetMetaDataAtTime(date.ToOADate()); }
    }
}
