// Stand-in for the native tuner devices, the device manager that lends them, the devices
// collection and the tuning band plan: each device keeps what it was bound and tuned to and hands
// out one DirectShow graph holding its source filter; no signal is received.
namespace SnapRec.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Device : IRadioDevice
    {
        internal const uint E_INVALIDARG = 0x80070057;
        readonly FilterGraph graph = new FilterGraph();
        readonly Filter source = new Filter(_PinDirection.PINDIR_OUTPUT, "Out");
        DateTime tunedAt;
        int faults;

        protected Device()
        {
            Name = GetType().Name.Replace("Device", "");
            graph.AddFilter(source, Name);
        }

        public string Name { get; private set; }
        public int Number { get; private set; }
        public object Tuned { get; private set; }

        public void Tune(object varFreqOrUrl)
        {
            var url = varFreqOrUrl as string;
            if (url == null && !InBand(Convert.ToDouble(varFreqOrUrl)))
                throw Server.Error(E_INVALIDARG);
            Uri uri;
            if (url != null && !(Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == "http" || uri.Scheme == "https")))
                faults++;
            Tuned = varFreqOrUrl;
            tunedAt = DateTime.Now;
        }

        static bool InBand(double frequency)
        {
            var plan = Server.BandPlan;
            return plan == null || (plan[0] <= frequency && frequency <= plan[1]) || (plan[2] <= frequency && frequency <= plan[3]);
        }

        public void GetGraph(out IGraphBuilder ppGraph, out IPin ppPinOut, int secondBuffering)
        {
            ppGraph = graph;
            source.FindPin("Out", out ppPinOut);
        }

        public void Bind(int lDeviceNumber)
        {
            Number = lDeviceNumber;
            if (!Server.Bound.Contains(this))
                Server.Bound.Add(this);
        }

        public void Stats(out int pBitrate, out int pConnectTime, out int pCountFaults)
        {
            pBitrate = 0;
            pConnectTime = (int)(DateTime.Now - tunedAt).TotalSeconds;
            pCountFaults = faults;
        }

        public void GetMetaSplitParams(out string pbstrMetaMatchRegEx, out string pbstrBadStrings, out int pfTitleArtist)
        {
            pbstrMetaMatchRegEx = "";
            pbstrBadStrings = "";
            pfTitleArtist = 0;
        }
    }

    public class LineInDevice : Device, ILineInDevice, CLineInDevice { }
    public class RadioSharkDevice : Device, IRadioSharkDevice, CRadioSharkDevice { }
    public class ASxDevice : Device, IASxDevice, CASxDevice { }
    public class InstantFMDevice : Device, IInstantFMDevice, CInstantFMDevice { }
    public class CyledorrDevice : Device, ICyledorrDevice, CCyledorrDevice { }
    public class TVTunerDevice : Device, CTVTunerDevice { }
    public class WebRadioDevice : Device, IWebRadioDevice, CWebRadioDevice { }

    public class Tuning : ITuning, CTuning
    {
        public void Create(int CountryCode, int FMMin, int FMMax, int FMStep, int AMMin, int AMMax, int AMStep)
        {
            Server.BandPlan = new[] { FMMin, FMMax, AMMin, AMMax };
        }
    }

    public class DeviceManager : IDeviceManager, CDeviceManager
    {
        public void GetDevice(IRadioDevice ppRadioDevice, CRecordJob pRecordJob)
        {
            Server.Lent[(Device)ppRadioDevice] = pRecordJob;
        }

        public void ReturnDevice(IRadioDevice pRadioDevice)
        {
            Server.Lent.Remove((Device)pRadioDevice);
        }

        public void DevicesChanged()
        {
            Server.Service.FireDeviceChanged();
        }

        /// <summary>Adds the compatible devices to the caller's collection, or to a new one handed back.</summary>
        public void GetCompatibleDevices(CRecordJob pRecordJob, ref CDevicesCollection ppVal)
        {
            ppVal = ppVal ?? new DevicesCollection();
            foreach (var device in Server.Bound.Where(d => d.Name == ((RecordJob)pRecordJob).Device))
                ppVal.Add(device);
        }

        public void GetDeviceAvailable(IRadioDevice pRadioDevice, out bool pvbFree)
        {
            pvbFree = !Server.Lent.ContainsKey((Device)pRadioDevice);
        }

        /// <summary>A bound device of that name that is free, or null.</summary>
        internal Device FreeDevice(string name)
        {
            return Server.Bound.FirstOrDefault(d => d.Name == name && !Server.Lent.ContainsKey(d));
        }
    }

    public class DevicesCollection : Collection<IRadioDevice>, IDevicesCollection, CDevicesCollection
    {
        public void RemoveDevice(IRadioDevice pObj)
        {
            Items.Remove(pObj);
        }
    }
}
