/*
 * Feeds hand-built forwarder datagrams through a PacketObservable and checks what its observers
 * receive, then runs decoded packets through PacketManager's filter and CSV log. Datagram builds
 * the bytes. Deserialize subscribes a fresh observer and decodes one datagram. Decode wraps rxpk
 * objects into one PUSH_DATA message and returns the list from its single received item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace PicoGW_UI.Tests
{
    public class PacketTests : TestEnvironment
    {
        private static readonly byte[] GatewayEui = { 0x3E, 0xA5, 0xF0, 0xFF, 0xFE, 0xC2, 0xB8, 0x1C };

        /// <summary>
        /// A forwarder datagram: version 2, a token, the type, the gateway EUI (PUSH_DATA only)
        /// and the JSON.
        /// </summary>
        private static byte[] Datagram(byte type, string json)
        {
            var datagram = new List<byte> { 2, 0x12, 0x34, type };
            // Type 0 is PUSH_DATA, the only type that carries the gateway EUI; type 3, PULL_RESP,
            // goes straight from the type byte to the JSON.
            if (type == 0)
                datagram.AddRange(GatewayEui);
            datagram.AddRange(Encoding.ASCII.GetBytes(json));
            return datagram.ToArray();
        }

        private static PacketObserver Deserialize(byte type, string json)
        {
            var observable = new PacketObservable();
            var observer = new PacketObserver();
            observable.Subscribe(observer);
            observable.DeserializeAndNotify(Datagram(type, json));
            return observer;
        }

        private static List<RxpkInfo> Decode(params string[] rxpk)
        {
            // Single fails the test unless the datagram yields exactly one received item.
            return Deserialize(0, "{\"rxpk\":[" + string.Join(",", rxpk) + "]}").Received.Single()._rxpk;
        }

        [Fact]
        public void PushDataIsDecodedIntoPayloadDeviceAddressFrameCounterAndGatewayEui()
        {
            string shortPayload = "{\"chan\":0,\"datr\":\"SF7BW125\",\"size\":8,\"data\":\"AQIDBAUGBwg=\"}";
            List<RxpkInfo> rxpk = Decode(Rxpk(0x26011BDA, 266, 7), shortPayload);

            // Traced from Rxpk: 0x40; the address 0x26011BDA little-endian as DA1B0126; a zero
            // byte; the counter 266 = 0x010A little-endian as 0A01; then the five fixed bytes
            // 01A1B2C3D4.
            Assert.Equal("40DA1B0126000A0101A1B2C3D4", rxpk[0].Payload);
            Assert.Equal("26011BDA", rxpk[0].DeviceAddress);
            Assert.Equal(266, rxpk[0].FrameCounter);
            Assert.Equal("3EA5F0FFFEC2B81C", rxpk[0].GwMacAddress);
            Assert.Equal("SF7BW125", rxpk[0]._datr);
            // Eight bytes hold no device address.
            Assert.Equal("0102030405060708", rxpk[1].Payload);
            Assert.Null(rxpk[1].DeviceAddress);
        }

        [Fact]
        public void PullRespIsDecodedFromTheJsonAfterTheHeader()
        {
            var received = Deserialize(3, "{\"txpk\":{\"freq\":868.1,\"powe\":14,\"datr\":\"SF9BW125\",\"size\":3,\"data\":\"AQID\"}}").Received.Single();

            Assert.Equal(868.1, received._txpk._freq);
            Assert.Equal("SF9BW125", received._txpk._datr);
            // The identifier equals the datagram's type byte, 3.
            Assert.Equal(3, received._txpk.PushDataIdentifier);
        }

        [Fact]
        public void UndecodableDatagramGivesAnErrorResultAndNoPacket()
        {
            PacketObserver observer = Deserialize(0, "{\"rxpk\":[{\"data\":\"not base64!\"}]}");

            Assert.Empty(observer.Received);
            // The bad base64 gives no packet and exactly one Error result.
            Assert.Equal(EnumTypeResult.Error, observer.Results.Single().type);
        }

        [Fact]
        public void FilterKeepsOnlyThePacketsThatMeetEveryCriterion()
        {
            List<RxpkInfo> packets = Decode(Rxpk(0xA, 1, 7, 0), Rxpk(0xB, 2, 9, 0), Rxpk(0xC, 3, 7, 1));
            var manager = new PacketManager();
            // With no criterion set, the default filter keeps none of the packets.
            Assert.Empty(manager.ApplyFiltrer(packets));

            manager.filter.SF = 7;
            manager.filter.Chan = "0";
            List<RxpkInfo> kept = manager.ApplyFiltrer(packets);

            // Of the three packets, only 0xA has both SF7 and channel 0: 0xB has SF9 and 0xC is on
            // channel 1.
            Assert.Equal(new[] { "0000000A" }, kept.Select(p => p.DeviceAddress));
            Assert.Equal(kept, manager.FiltredPackets);
            Assert.Equal(1, manager.counter);

            // SF12 is not found in the bandwidth's digits.
            manager.filter.SF = 12;
            Assert.Empty(manager.ApplyFiltrer(packets));
        }

        [Fact]
        public void CsvLogWritesEachFileHeaderOnce()
        {
            string folder = Path.Combine(Folder, "csv-test");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            // The date fixes the file names read back below, and SaveRunning lets the calls write.
            var manager = new PacketManager { directory = folder, date = new DateTime(2026, 12, 13, 18, 0, 0), SaveRunning = true };
            manager.filter.SF = 7;
            for (int batch = 0; batch < 2; batch++)
            {
                List<RxpkInfo> packets = Decode(Rxpk(0xA, batch, 7), Rxpk(0xB, batch, 9));
                manager.AddPackets(packets);
                manager.ApplyFiltrer(packets);
                manager.AddStatPacket(new StatInfo { _rxnb = 2 });
                // A new writer after a stop appends to the same file.
                manager.StopSaving_CloseFile();
            }

            string[] log = File.ReadAllLines(Path.Combine(folder, "LOG", "PicoGw_13-12-2026_18_00.csv"));
            // Each batch logs both packets, so two batches give four rows plus a header; the
            // filtered file keeps each batch's SF7 packet, giving two rows plus a header; the
            // stats file gets one row per batch plus a header.
            Assert.Equal(5, log.Length);
            Assert.StartsWith("GwMacAddress;DeviceAddress;FrameCounter;", log[0]);
            Assert.Equal(3, File.ReadAllLines(Path.Combine(folder, "LOG", "PicoGw_Filtred_13-12-2026_18_00.csv")).Length);
            string[] stats = File.ReadAllLines(Path.Combine(folder, "LOG", "PicoGw_Stats_13-12-2026_18_00.csv"));
            Assert.Equal(3, stats.Length);
            Assert.Single(stats, l => l.StartsWith("GwMacAddress;"));
        }
    }
}
