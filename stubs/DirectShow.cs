// Stand-in for the DirectShow objects that a device hands out (filter graph, filters, pins and
// their enumerators): they keep the graph's bookkeeping of filters and connections; no media flows.
namespace SnapRec.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class FilterGraph : IGraphBuilder
    {
        internal const uint VFW_E_NOT_FOUND = 0x80040216;
        readonly List<Filter> filters = new List<Filter>();

        /// <summary>
        /// A null or repeated name is kept as given, whereas DirectShow's filter graph manager
        /// makes up a unique name in those cases.
        /// </summary>
        public void AddFilter(IBaseFilter pFilter, string pName)
        {
            filters.Add((Filter)pFilter);
            pFilter.JoinFilterGraph(this, pName);
        }

        public void RemoveFilter(IBaseFilter pFilter)
        {
            filters.Remove((Filter)pFilter);
            pFilter.JoinFilterGraph(null, null);
        }

        public void EnumFilters(out IEnumFilters ppenum)
        {
            ppenum = new Enumerator(filters.ToArray());
        }

        public void FindFilterByName(string pName, out IBaseFilter ppFilter)
        {
            ppFilter = filters.FirstOrDefault(f => f.Name == pName);
            if (ppFilter == null)
                throw Server.Error(VFW_E_NOT_FOUND);
        }

        public void ConnectDirect(IPin ppinOut, IPin ppinIn, ref _AMMediaType pmt)
        {
            ppinOut.Connect(ppinIn, ref pmt);
        }

        /// <summary>
        /// Joins the pins directly with an empty media type, whereas DirectShow's Connect tries
        /// media types and may insert intermediate filters.
        /// </summary>
        public void Connect(IPin ppinOut, IPin ppinIn)
        {
            var mediaType = new _AMMediaType();
            ppinOut.Connect(ppinIn, ref mediaType);
        }

        public void Disconnect(IPin pPin)
        {
            pPin.Disconnect();
        }

        /// <summary>
        /// These throw NotImplementedException in this stub, whereas the DirectShow filter graph
        /// manager implements them.
        /// </summary>
        public void Reconnect(IPin pPin) { throw new NotImplementedException(); }
        public void SetDefaultSyncSource() { throw new NotImplementedException(); }
        public void Render(IPin ppinOut) { throw new NotImplementedException(); }
        public void RenderFile(string lpcwstrFile, string lpcwstrPlayList) { throw new NotImplementedException(); }
        public void AddSourceFilter(string lpcwstrFileName, string lpcwstrFilterName, out IBaseFilter ppFilter) { throw new NotImplementedException(); }
        public void SetLogFile(uint hFile) { throw new NotImplementedException(); }
        public void abort() { throw new NotImplementedException(); }
        public void ShouldOperationContinue() { throw new NotImplementedException(); }
    }

    public class Filter : IBaseFilter
    {
        readonly Pin[] pins;
        IFilterGraph graph;
        _FilterState state;

        /// <summary>A filter with one pin of each name given (pins of the given direction).</summary>
        public Filter(_PinDirection direction, params string[] pinNames)
        {
            pins = pinNames.Select(name => new Pin(this, name, direction)).ToArray();
        }

        public string Name { get; private set; }

        public void Stop() { state = _FilterState.State_Stopped; }
        public void Pause() { state = _FilterState.State_Paused; }
        public void Run(long tStart) { state = _FilterState.State_Running; }

        /// <summary>
        /// The timeout is ignored and the last state set comes back at once, whereas a DirectShow
        /// filter may report a transition still in progress.
        /// </summary>
        public void GetState(uint dwMilliSecsTimeout, out _FilterState State)
        {
            State = state;
        }

        public void EnumPins(out IEnumPins ppenum)
        {
            ppenum = new Enumerator(pins);
        }

        public void FindPin(string Id, out IPin ppPin)
        {
            ppPin = pins.FirstOrDefault(p => p.Name == Id);
            if (ppPin == null)
                throw Server.Error(FilterGraph.VFW_E_NOT_FOUND);
        }

        public void QueryFilterInfo(out _FilterInfo pInfo)
        {
            pInfo = new _FilterInfo { achName = Chars(Name), pGraph = graph };
        }

        public void JoinFilterGraph(IFilterGraph pGraph, string pName)
        {
            graph = pGraph;
            Name = pName;
        }

        public void GetClassID(out Guid pClassID) { throw new NotImplementedException(); }
        public void SetSyncSource(IReferenceClock pClock) { throw new NotImplementedException(); }
        public void GetSyncSource(out IReferenceClock pClock) { throw new NotImplementedException(); }
        public void QueryVendorInfo(out string pVendorInfo) { throw new NotImplementedException(); }

        /// <summary>A name as the WCHAR[128] of FILTER_INFO and PIN_INFO.</summary>
        internal static ushort[] Chars(string name)
        {
            var chars = new ushort[128];
            for (int i = 0; name != null && i < name.Length && i < 127; i++)
                chars[i] = name[i];
            return chars;
        }
    }

    public class Pin : IPin
    {
        internal const uint VFW_E_NOT_CONNECTED = 0x80040209;
        readonly Filter filter;
        readonly _PinDirection direction;
        IPin connected;

        public Pin(Filter filter, string name, _PinDirection direction)
        {
            this.filter = filter;
            Name = name;
            this.direction = direction;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Neither pin direction nor an existing connection is checked here, whereas a DirectShow
        /// pin fails with VFW_E_ALREADY_CONNECTED when it is already connected.
        /// </summary>
        public void Connect(IPin pReceivePin, ref _AMMediaType pmt)
        {
            pReceivePin.ReceiveConnection(this, ref pmt);
            connected = pReceivePin;
        }

        public void ReceiveConnection(IPin pConnector, ref _AMMediaType pmt)
        {
            connected = pConnector;
        }

        public void Disconnect()
        {
            connected = null;
        }

        public void ConnectedTo(out IPin pPin)
        {
            pPin = connected;
            if (pPin == null)
                throw Server.Error(VFW_E_NOT_CONNECTED);
        }

        public void QueryPinInfo(out _PinInfo pInfo)
        {
            pInfo = new _PinInfo { pFilter = filter, dir = direction, achName = Filter.Chars(Name) };
        }

        public void QueryDirection(out _PinDirection pPinDir)
        {
            pPinDir = direction;
        }

        public void QueryId(out string Id)
        {
            Id = Name;
        }

        public void ConnectionMediaType(out _AMMediaType pmt) { throw new NotImplementedException(); }
        public void QueryAccept(ref _AMMediaType pmt) { throw new NotImplementedException(); }
        public void EnumMediaTypes(out IEnumMediaTypes ppenum) { throw new NotImplementedException(); }
        public void QueryInternalConnections(out IPin apPin, ref uint nPin) { throw new NotImplementedException(); }
        public void EndOfStream() { throw new NotImplementedException(); }
        public void BeginFlush() { throw new NotImplementedException(); }
        public void EndFlush() { throw new NotImplementedException(); }
        public void NewSegment(long tStart, long tStop, double dRate) { throw new NotImplementedException(); }
    }

    /// <summary>IEnumFilters and IEnumPins over a fixed list of filters or pins.</summary>
    class Enumerator : IEnumFilters, IEnumPins
    {
        readonly IList items;
        int next;

        public Enumerator(IList items)
        {
            this.items = items;
        }

        object Take(out uint fetched)
        {
            fetched = next < items.Count ? 1u : 0u;
            return fetched == 1 ? items[next++] : null;
        }

        /// <summary>
        /// The requested count is ignored and at most one item comes back per call, whereas
        /// DirectShow enumerators fetch up to the count asked for.
        /// </summary>
        public void Next(uint cFilters, out IBaseFilter ppFilter, out uint pcFetched)
        {
            ppFilter = (IBaseFilter)Take(out pcFetched);
        }

        void IEnumPins.Next(uint cPins, out IPin ppPins, out uint pcFetched)
        {
            ppPins = (IPin)Take(out pcFetched);
        }

        public void Skip(uint cFilters) { next += (int)cFilters; }
        public void Reset() { next = 0; }
        public void Clone(out IEnumFilters ppenum) { ppenum = new Enumerator(items) { next = next }; }
        void IEnumPins.Clone(out IEnumPins ppenum) { ppenum = new Enumerator(items) { next = next }; }
    }
}
