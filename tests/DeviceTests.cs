/*
 * Exercises the radio device classes, their filter graphs, the device manager, the device
 * collection, the player and the band plan through their COM-style interfaces. Each test drives
 * the library classes and then uses Events.Server to read the server object behind a wrapper, so
 * it can check what the calls stored. The graph checks start from the output pin a device hands
 * out and go to the filter that owns it. They then connect that pin to a second filter and
 * disconnect it again, expecting COM failures to surface as a COMException with a set HRESULT.
 */
namespace SnapRec.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using SnapRec.Stubs;
    using Xunit;

    public class DeviceTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so Server.Register runs before every test in
        /// this class.
        /// </summary>
        public DeviceTests()
        {
            Server.Register();
        }

        /// <summary>
        /// Reads a zero-terminated UTF-16 buffer as the COM info structs return it and stops at the
        /// first zero; for example, {'O','u','t',0,0} gives "Out".
        /// </summary>
        static string Text(ushort[] chars)
        {
            return new string(chars.TakeWhile(c => c != 0).Select(c => (char)c).ToArray());
        }

        /// <summary>
        /// Checks that the pin a device hands out belongs to the filter registered under the
        /// device's name in the device's own graph, and that the pin is named "Out".
        /// </summary>
        static void AssertGraph(IRadioDevice device, string name)
        {
            IGraphBuilder graph;
            IPin pin;
            device.GetGraph(out graph, out pin, 0);
            IBaseFilter source;
            graph.FindFilterByName(name, out source);
            _PinInfo info;
            pin.QueryPinInfo(out info);
            Assert.Same(source, info.pFilter);
            Assert.Equal("Out", Text(info.achName));
        }

        /// <summary>
        /// Binds and tunes each of the seven device classes once, then checks the stored number and
        /// tuning, retunes, and checks the graph.
        /// </summary>
        [Fact]
        public void EachDeviceClassBindsTunesAndHandsOutItsGraph()
        {
            var lineIn = new CLineInDeviceClass();
            lineIn.Bind(1);
            lineIn.Tune(101100);
            IGraphBuilder graph;
            IPin pin;
            lineIn.GetGraph(out graph, out pin, 0);
            var shark = new CRadioSharkDeviceClass();
            shark.Bind(2);
            shark.Tune(101100);
            shark.GetGraph(out graph, out pin, 0);
            var asx = new CASxDeviceClass();
            asx.Bind(3);
            asx.Tune(101100);
            asx.GetGraph(out graph, out pin, 0);
            var instantFM = new CInstantFMDeviceClass();
            instantFM.Bind(4);
            instantFM.Tune(101100);
            instantFM.GetGraph(out graph, out pin, 0);
            var cyledorr = new CCyledorrDeviceClass();
            cyledorr.Bind(5);
            cyledorr.Tune(101100);
            cyledorr.GetGraph(out graph, out pin, 0);
            var tvTuner = new CTVTunerDeviceClass();
            tvTuner.Bind(6);
            tvTuner.Tune(101100);
            tvTuner.GetGraph(out graph, out pin, 0);
            var webRadio = new CWebRadioDeviceClass();
            webRadio.Bind(7);
            webRadio.Tune("http://radio.example/stream");
            webRadio.GetGraph(out graph, out pin, 0);

            var devices = new IRadioDevice[] { lineIn, shark, asx, instantFM, cyledorr, tvTuner, webRadio };
            var names = new[] { "LineIn", "RadioShark", "ASx", "InstantFM", "Cyledorr", "TVTuner", "WebRadio" };
            // Device i was first bound to i + 1 and is rebound to i + 11, so for the web radio (i
            // = 6) the number goes from 7 to 17.
            for (int i = 0; i < devices.Length; i++)
            {
                var server = Events.Server<Device>(devices[i]);
                Assert.Equal(i + 1, server.Number);
                // The cast to object gives both branches one type: the first six devices were
                // tuned with the int 101100 and the web radio with its address string.
                Assert.Equal(i < 6 ? (object)101100 : "http://radio.example/stream", server.Tuned);
                devices[i].Bind(i + 11);
                // The web radio takes a number here too, and its stored tuning is expected to
                // become 99000.
                devices[i].Tune(99000);
                Assert.Equal(i + 11, server.Number);
                Assert.Equal(99000, server.Tuned);
                AssertGraph(devices[i], names[i]);
            }
        }

        [Fact]
        public void WebRadioReportsItsStatsAndMetaSplitParams()
        {
            var webRadio = new CWebRadioDeviceClass();
            webRadio.Tune("http://radio.example/stream");
            // One valid address and then text that is not an address; the second is expected to
            // count as exactly one fault, with a zero bitrate and a connect time of at most five.
            webRadio.Tune("not a url");
            int bitrate, connectTime, faults;
            webRadio.Stats(out bitrate, out connectTime, out faults);
            Assert.Equal(0, bitrate);
            Assert.InRange(connectTime, 0, 5);
            Assert.Equal(1, faults);
            string regex, badStrings;
            int titleArtist;
            // No split rules were ever set, so all three outputs are expected to be empty or zero.
            webRadio.GetMetaSplitParams(out regex, out badStrings, out titleArtist);
            Assert.Equal(new object[] { "", "", 0 }, new object[] { regex, badStrings, titleArtist });
        }

        /// <summary>
        /// Checks the filter info, the pin id and direction, the connection from both ends, the
        /// enumeration order and disconnecting.
        /// </summary>
        [Fact]
        public void TheGraphConnectsTheDevicePinToAnotherFiltersInput()
        {
            IGraphBuilder graph;
            IPin output;
            new CLineInDeviceClass().GetGraph(out graph, out output, 0);
            IBaseFilter source;
            graph.FindFilterByName("LineIn", out source);
            _FilterInfo info;
            source.QueryFilterInfo(out info);
            Assert.Equal("LineIn", Text(info.achName));
            // The filter's info must point back at the same graph that handed it out.
            Assert.Same(graph, info.pGraph);
            string id;
            _PinDirection direction;
            output.QueryId(out id);
            output.QueryDirection(out direction);
            Assert.Equal("Out", id);
            Assert.Equal(_PinDirection.PINDIR_OUTPUT, direction);

            // The added filter has a single input pin named "In", so the first Next on its pin
            // enumerator returns that pin.
            graph.AddFilter(new Filter(_PinDirection.PINDIR_INPUT, "In"), "Sink");
            IBaseFilter sink;
            graph.FindFilterByName("Sink", out sink);
            IEnumPins pins;
            sink.EnumPins(out pins);
            IPin input;
            uint fetched;
            pins.Next(1, out input, out fetched);
            // Connecting from the output side must link both pins, so ConnectedTo from either end
            // returns the other pin.
            graph.Connect(output, input);
            IPin connected;
            output.ConnectedTo(out connected);
            Assert.Same(input, connected);
            input.ConnectedTo(out connected);
            Assert.Same(output, connected);

            IEnumFilters filters;
            graph.EnumFilters(out filters);
            var seen = new List<IBaseFilter>();
            IBaseFilter filter;
            // Next sets fetched to 1 while it returns a filter and to 0 at the end, which stops
            // the loop; the filters are expected in the order they were added.
            for (filters.Next(1, out filter, out fetched); fetched == 1; filters.Next(1, out filter, out fetched))
                seen.Add(filter);
            Assert.Equal(new[] { source, sink }, seen);

            graph.Disconnect(output);
            // Once disconnected, ConnectedTo on the output pin must throw a COMException carrying
            // this HRESULT instead of returning null.
            var error = Assert.Throws<COMException>(() => output.ConnectedTo(out connected));
            Assert.Equal(unchecked((int)0x80040209), error.ErrorCode);
        }

        [Fact]
        public void AnUnknownFilterNameIsNotFound()
        {
            IGraphBuilder graph;
            IPin output;
            new CLineInDeviceClass().GetGraph(out graph, out output, 0);
            IBaseFilter filter;
            // A fresh graph holds only the device's filter; a "File Writer" filter appears only
            // after a recording job starts (see RecordJobTests), so here the name must not be
            // found.
            var error = Assert.Throws<COMException>(() => graph.FindFilterByName("File Writer", out filter));
            Assert.Equal(unchecked((int)0x80040216), error.ErrorCode);
        }

        [Fact]
        public void TheDeviceManagerLendsAndTakesBackDevices()
        {
            var service = new CCyleDorClass();
            int changes = 0;
            Events.Of(service).add_DeviceChange(() => changes++);
            var lineIn = new CLineInDeviceClass();
            lineIn.Bind(1);
            new CRadioSharkDeviceClass().Bind(2);
            var job = new CRecordJobClass();
            job.CreateJob(DateTime.Now, 0, 30, 101100, "LineIn", false);
            var manager = new CDeviceManagerClass();

            bool free;
            // Lending lineIn to the job marks it as taken until ReturnDevice gives it back.
            manager.GetDevice(lineIn, job);
            manager.GetDeviceAvailable(lineIn, out free);
            Assert.False(free);
            manager.ReturnDevice(lineIn);
            manager.GetDeviceAvailable(lineIn, out free);
            Assert.True(free);

            CDevicesCollection compatible = null;
            // Only lineIn matches the job's device name "LineIn", even though the RadioShark
            // device is bound too, so the collection yields exactly one device.
            manager.GetCompatibleDevices(job, ref compatible);
            object device = null;
            Assert.Equal(1u, compatible.Next(1, ref device));
            Assert.Same(Events.Server<Device>(lineIn), device);
            Assert.Equal(0u, compatible.Next(1, ref device));

            // DevicesChanged must raise DeviceChange exactly once through the service's event.
            manager.DevicesChanged();
            Assert.Equal(1, changes);
        }

        [Fact]
        public void TheDevicesCollectionKeepsItsDevicesInOrder()
        {
            var lineIn = new CLineInDeviceClass();
            var shark = new CRadioSharkDeviceClass();
            var asx = new CASxDeviceClass();
            var devices = new CDevicesCollectionClass();
            // TakeLock(true) surrounds the changes and TakeLock(false) surrounds the reads below,
            // and each is paired with FreeLock using the same flag.
            devices.TakeLock(true);
            devices.Add(lineIn);
            devices.Add(shark);
            devices.Add(asx);
            // lineIn is added a second time, so the list is lineIn, shark, asx, lineIn.
            devices.Add(lineIn);
            // Remove(1) drops shark by index, which leaves lineIn, asx, lineIn.
            devices.Remove(1);
            // RemoveDevice is expected to drop only the first lineIn, which leaves asx, lineIn as
            // the reads below check.
            devices.RemoveDevice(lineIn);
            devices.FreeLock(true);

            devices.TakeLock(false);
            object device = null;
            // Skip(1) passes over asx, so Next returns lineIn and then reports 0 at the end.
            devices.Skip(1);
            Assert.Equal(1u, devices.Next(1, ref device));
            Assert.Same(Events.Server<Device>(lineIn), device);
            Assert.Equal(0u, devices.Next(1, ref device));
            // Reset rewinds the collection, so asx comes first again.
            devices.Reset();
            devices.Next(1, ref device);
            Assert.Same(Events.Server<Device>(asx), device);
            devices.FreeLock(false);
        }

        [Fact]
        public void ThePlayerGetsTheFileTheStartAndTheOffset()
        {
            var player = new CPlayerClass();
            var recordingStart = new DateTime(2026, 12, 1, 20, 0, 0);
            player.SetFilename("/recordings/show.wav", recordingStart);
            // The state is expected to be "Playing" after Play, Pause, Resume and a seek with the
            // second argument 0.
            player.Play();
            player.Pause();
            player.Resume();
            player.PlayFromIfPossible(30.5f, 0);
            var server = Events.Server<Player>(player);
            Assert.Equal("/recordings/show.wav", server.File);
            Assert.Equal(recordingStart, server.RecordingStart);
            Assert.Equal(30.5f, server.Position);
            Assert.Equal("Playing", server.State);
            player.Stop();
            Assert.Equal("Stopped", server.State);
        }

        [Fact]
        public void PlayingFromBeyondTheRecordingSeeksToLiveOnlyWhenAsked()
        {
            var player = new CPlayerClass();
            // The recording began 100 seconds ago, so offsets up to about 100 fall inside it.
            player.SetFilename("show.wav", DateTime.Now.AddSeconds(-100));
            var server = Events.Server<Player>(player);
            player.PlayFromIfPossible(20, 0);
            // 500 seconds lies past the recording, and with the second argument 0 the call must
            // change nothing, so the position stays at 20.
            player.PlayFromIfPossible(500, 0);
            Assert.Equal(20, server.Position);
            // With 1 the player seeks to live instead, about 100 seconds in; the bound of 110
            // allows for time that passes during the test.
            player.PlayFromIfPossible(500, 1);
            Assert.InRange(server.Position, 99, 110);
        }

        [Fact]
        public void TheBandPlanRefusesFrequenciesOutsideBothBands()
        {
            var device = new CInstantFMDeviceClass();
            // No band plan has been created yet, so 50000 is accepted.
            device.Tune(50000);
            // Sets the ranges 87500 to 108000 and 520 to 1710; 101100 lies in the first, 1000 in
            // the second, and 50000 in neither.
            new CTuningClass().Create(1, 87500, 108000, 100, 520, 1710, 10);
            device.Tune(101100);
            device.Tune(1000);
            // The refused value throws ArgumentException and keeps the last accepted tuning, 1000.
            Assert.Throws<ArgumentException>(() => device.Tune(50000));
            Assert.Equal(1000, Events.Server<Device>(device).Tuned);
        }
    }
}
