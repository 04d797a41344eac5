// Stand-in for the native service object behind CCyleDorClass: raises the _ICyleDorEvents events
// to the sinks advised on its connection point (ConnectionPoint.cs).
namespace SnapRec.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class Service : ICyleDor, ICyleDorPrivate, UCOMIConnectionPointContainer
    {
        internal const uint CONNECT_E_NOCONNECTION = 0x80040200;

        readonly ConnectionPoint point;
        readonly Dictionary<int, _ICyleDorEvents> sinks = new Dictionary<int, _ICyleDorEvents>();
        int lastCookie;
        bool stopped;

        /// <summary>How often a client looked the connection point up.</summary>
        public int Connections { get; private set; }

        public Service()
        {
            point = new ConnectionPoint(this);
        }

        public int SinkCount { get { return sinks.Count; } }

        internal int Advise(_ICyleDorEvents sink)
        {
            sinks.Add(++lastCookie, sink);
            return lastCookie;
        }

        internal bool Unadvise(int cookie)
        {
            return sinks.Remove(cookie);
        }

        void Raise(Action<_ICyleDorEvents> call)
        {
            if (stopped)
                return;
            foreach (var sink in sinks.Values.ToList())
                call(sink);
        }

        public void FireDeviceChanged() { Raise(s => s.DeviceChange()); }
        public void FireJobImminent(CRecordJob pRecordJob) { Raise(s => s.JobImminent(pRecordJob)); }
        public void FireJobStarted(CRecordJob pRecordJob) { Raise(s => s.JobStarted(pRecordJob)); }
        public void FireJobEnded(CRecordJob pRecordJob) { Raise(s => s.JobEnded(pRecordJob)); }
        public void FireJobListChanged(JobEvent je) { Raise(s => s.JobListChanged(je)); }
        public void FireJobChanged(CRecordJob pRecordJob, JobChange jc) { Raise(s => s.JobChanged(pRecordJob, jc)); }
        public void FireNewPreviewMetadata(string bstrMeta) { Raise(s => s.NewPreviewMetadata(bstrMeta)); }

        public void StopService()
        {
            stopped = true;
        }

        public void CleanUpCyleDorTempFiles()
        {
            if (Directory.Exists(Server.TempFolder))
                foreach (var file in Directory.GetFiles(Server.TempFolder))
                    File.Delete(file);
        }

        /// <summary>
        /// Throws NotImplementedException in this stub, whereas a COM connection point container
        /// hands out an enumerator of its connection points.
        /// </summary>
        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(_ICyleDorEvents).GUID)
                throw Server.Error(CONNECT_E_NOCONNECTION);
            Connections++;
            ppCP = (UCOMIConnectionPoint)Marshal.GetObjectForIUnknown(point.Pointer);
        }
    }
}
