/*
 * Keeps rolling in-memory lists of packet records, filter matches and stat records, and while
 * SaveRunning is true appends new entries to one of three CSV logs under directory/LOG. Callers
 * push batches through AddPackets and stat records through AddStatPacket, then pass a batch to
 * ApplyFiltrer to collect the packets that pass every active criterion of the public filter. Each
 * list is trimmed from the front against a limit in application settings, so the oldest entries go
 * first. The CSV writers are opened on their first write and reused until StopSaving_CloseFile
 * closes them, and directory and date must be set before saving starts because they form the file
 * paths.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ServiceStack.Text;
using System.IO;
using System.Windows.Forms;

namespace PicoGW_UI
{
    class PacketManager : IDisposable
    {
        private List<RxpkInfo> _allPackets;
        private List<RxpkInfo> _filterPackets;
        private List<StatInfo> _statPackets;
        private StreamWriter CsvStat = null;
        private StreamWriter CsvPacket = null;
        private StreamWriter CsvPacketFiltrer = null;
        public string directory;
        public bool SaveRunning;
        public DateTime date;
        /// <summary>
        /// Counts every packet accepted by ApplyFiltrer; nothing in this class resets it.
        /// </summary>
        public int counter;
        public bool counterIsStarted;
        public Filter filter;

        public PacketManager()
        {
            _allPackets = new List<RxpkInfo>();
            _filterPackets = new List<RxpkInfo>();
            _statPackets = new List<StatInfo>();
            counterIsStarted = false;
            SaveRunning = false;

            // Empty strings, -1 for SF and BW, and 0 for Size mark a criterion as inactive, so a
            // new manager starts with no criteria that ApplyFiltrer will test.
            filter = new Filter();
            filter.Chan = string.Empty;
            filter.Modu = string.Empty;
            filter.CodeRate = string.Empty;
            filter.MacDevice = string.Empty;
            filter.DataPayload = string.Empty;
            filter.CrcDisabled = string.Empty;
            filter.CrcError = string.Empty;
            filter.CrcValid = string.Empty;
            filter.SF = -1;
            filter.BW = -1;
            filter.Size = 0;
        }

        public List<RxpkInfo> Packets
        {
            get { return _allPackets; }
        }

        public List<RxpkInfo> FiltredPackets
        {
            get { return _filterPackets; }
        }

        public List<StatInfo> StatPackets
        {
            get { return _statPackets; }
        }

        /// <summary>
        /// Only empties the three lists; the CSV writers are closed separately by
        /// StopSaving_CloseFile.
        /// </summary>
        public void Dispose()
        {
            _allPackets.Clear();
            _filterPackets.Clear();
            _statPackets.Clear();
        }

        public void AddPackets(List<RxpkInfo> pkts)
        {
            _allPackets.AddRange(pkts);

            if(SaveRunning)
            {
                // Only records with a DeviceAddress are logged, and nothing is written when the
                // batch has none.
                var val = pkts.Where(p => p.DeviceAddress != null).ToList();
                if (val.Count != 0) AddPacketToFile(val);
            }

            // Trims by the size of the incoming batch, not by the excess: with a limit of 100, 95
            // stored and 10 added, the count reaches 105 and the 10 oldest are removed, leaving
            // 95.
            if (_allPackets.Count > Properties.Settings.Default.LimitAnotherPacketShow)
                _allPackets.RemoveRange(0, pkts.Count);

        }

        public void AddStatPacket(StatInfo pkt)
        {
            _statPackets.Add(pkt);

            if (SaveRunning)
            {
                AddStatPacketToFile(pkt);
            }

            // One record is added per call, so removing a single oldest entry keeps the list at
            // the limit once it is reached.
            if (_statPackets.Count > Properties.Settings.Default.LimitStatPacketShow)
            {
                _statPackets.RemoveAt(0);
            }
        }

        public void ClearFilterPackets()
        {
            _filterPackets.Clear();
        }

        //Apply Actual Filter and Return List with this Filters
        public List<RxpkInfo> ApplyFiltrer(List<RxpkInfo> pkts)
        {
            List<RxpkInfo> FilterPkts = new List<RxpkInfo>();
            // Gets one entry per active criterion of the current packet, true when the packet
            // matches it; it is cleared at the start of each packet.
            var _boolPacket = new List<bool>();

            foreach (RxpkInfo pt in pkts)
            {
                _boolPacket.Clear();

                // A packet without a DeviceAddress adds no entries and so is never accepted.
                if (pt.DeviceAddress != null)
                {
                    if (pt._codr != null && filter.CodeRate != null && filter.CodeRate != string.Empty)
                    {
                        bool boolCodeRate = false;
                        if (pt._codr == filter.CodeRate)
                            boolCodeRate = true;
                        _boolPacket.Add(boolCodeRate);
                    }

                    if (pt._chan.ToString() != null && filter.Chan != null && filter.Chan != string.Empty)
                    {
                        bool boolChan = false;
                        if (pt._chan.ToString() == filter.Chan)
                            boolChan = true;
                        _boolPacket.Add(boolChan);
                    }

                    if (pt._modu != null && filter.Modu != null && filter.Modu != string.Empty)
                    {
                        bool boolmodu = false;
                        if (pt._modu == filter.Modu)
                            boolmodu = true;
                        _boolPacket.Add(boolmodu);
                    }

                    if (pt._freq.ToString() != null && filter.Freq != null && filter.Freq != string.Empty)
                    {
                        bool boolFreq = false;
                        if (pt._freq.ToString() == filter.Freq)
                            boolFreq = true;
                        _boolPacket.Add(boolFreq);
                    }

                    if (pt._size.ToString() != null && null != filter.Size.ToString() && filter.Size != 0)
                    {
                        bool boolSize = false;
                        if (pt._size == filter.Size)
                            boolSize = true;
                        _boolPacket.Add(boolSize);
                    }

                    // Matches on a substring of the data-rate text: with SF set to 7, a _datr of
                    // "SF7BW125" contains "SF7BW" and passes.
                    if (pt._datr.ToString() != null && null != filter.SF.ToString() && filter.SF != -1)
                    {
                        bool boolSF = false;
                        if (pt._datr.Contains("SF" + filter.SF + "BW"))
                            boolSF = true;
                        _boolPacket.Add(boolSF);
                    }
                    // The BW criterion is skipped when the modulation filter is "FSK". BW is a
                    // substring test on _datr.
                    if (pt._datr.ToString() != null && null != filter.BW.ToString() && filter.BW != -1 && filter.Modu != "FSK")
                    {
                        bool boolBW = false;
                        if (pt._datr.Contains(filter.BW.ToString()))
                            boolBW = true;
                        _boolPacket.Add(boolBW);
                    }
                    
                    if (pt.DeviceAddress.ToString() != null && filter.MacDevice != null && filter.MacDevice != string.Empty)
                    {
                        bool boolDevAdd = false;
                        if (pt.DeviceAddress == filter.MacDevice)
                            boolDevAdd = true;
                        _boolPacket.Add(boolDevAdd);
                    }

                    if (pt.Payload.ToString() != null && filter.DataPayload != null && filter.DataPayload != string.Empty)
                    {
                        bool boolDataPayload = false;
                        if (pt.Payload.Contains(filter.DataPayload))
                            boolDataPayload = true;
                        _boolPacket.Add(boolDataPayload);
                    }

                    // Each of the three CRC criteria passes only when its filter value is exactly
                    // "true" and _stat has its own value (1, -1 or 0); any other non-empty value
                    // makes that criterion fail for every packet.
                    if(pt._stat.ToString() != null && filter.CrcValid != null && filter.CrcValid != string.Empty)
                    {
                        bool boolCrcValid = false;
                        if (pt._stat == 1 && filter.CrcValid == "true")
                            boolCrcValid = true;
                        _boolPacket.Add(boolCrcValid);
                    }

                    if (pt._stat.ToString() != null && filter.CrcError != null && filter.CrcError != string.Empty)
                    {
                        bool boolCrcError = false;
                        if (pt._stat == -1 && filter.CrcError == "true")
                            boolCrcError = true;
                        _boolPacket.Add(boolCrcError);
                    }

                    // Because every active criterion must hold, turning on two CRC flags at once,
                    // for example CrcValid and CrcError, accepts nothing, since _stat cannot be
                    // both 1 and -1.
                    if (pt._stat.ToString() != null && filter.CrcDisabled != null && filter.CrcDisabled != string.Empty)
                    {
                        bool boolCrcDisabled = false;
                        if (pt._stat == 0 && filter.CrcDisabled == "true")
                            boolCrcDisabled = true;
                        _boolPacket.Add(boolCrcDisabled);
                    }

                }

                // A packet is accepted only if at least one criterion was tested and none failed,
                // so with no active criteria the result is empty.
                if (_boolPacket.Count > 0 && !_boolPacket.Contains(false))
                {
                    _filterPackets.Add(pt);

                    // Filtered packets arrive one at a time, so removing one oldest entry keeps
                    // this list at the limit.
                    if (_filterPackets.Count > Properties.Settings.Default.LimitAnotherPacketShow)
                        _filterPackets.RemoveRange(0, 1);

                    FilterPkts.Add(pt);
                    counter++;
                }

            }

            // Logs only the matches from this call, FilterPkts, not the whole rolling list.
            if(SaveRunning && _filterPackets.Count > 0) AddFilterPacketToFile(FilterPkts);
            return FilterPkts;
        }

        private void AddPacketToFile(List<RxpkInfo> packetList)
        {
            var FileDirectory = Path.Combine(directory, "LOG");
            // The file name carries the date down to the minute, e.g. PicoGw_05-03-2021_14_07.csv,
            // but an open writer keeps its first path even if date changes later.
            var FileName = "PicoGw_" + date.ToString("dd-MM-yyyy_HH_mm") + ".csv";
            var create = false;

            Directory.CreateDirectory(FileDirectory);
            FileDirectory = Path.Combine(FileDirectory, FileName);
            // The file's existence is checked before the writer opens it, so create is true only
            // when this call is the first to write to that path; later calls find the file and
            // drop the header.
            if (!File.Exists(FileDirectory))
                create = true;


            try
            {
                // The CSV separator is a static setting of the serializer, so it is set again
                // before each serialization.
                CsvConfig.ItemSeperatorString = Properties.Settings.Default.CsvDelimiter;
                var str_file = CsvSerializer.SerializeToCsv(packetList);
                // Drops the final line break, because WriteLine adds one back.
                str_file = str_file.Remove(str_file.LastIndexOf("\r\n"));

                if (CsvPacket == null)
                {
                    CsvPacket = new StreamWriter(FileDirectory, true);
                    CsvPacket.AutoFlush = true;
                }

                if (!create)
                {
                    // The serializer output starts with a header line; for an existing file
                    // everything up to and including the first CRLF is removed so only data rows
                    // are appended.
                    var indx = str_file.IndexOf("\r\n");
                    // With no CRLF left there are no data rows after the header, so nothing is
                    // written.
                    if (indx != -1)
                    {
                        str_file = str_file.Substring(indx + 2);
                        CsvPacket.WriteLine(str_file);
                    }                    
                }
                else
                    CsvPacket.WriteLine(str_file);
                
            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Settings.Default.AccessDeniedLog, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(e.ToString());
            }

        }

        /// <summary>
        /// Follows the same steps as AddPacketToFile for one stat record, writing to a separate
        /// PicoGw_Stats_ file through its own writer.
        /// </summary>
        private void AddStatPacketToFile(StatInfo statPacket)
        {
            var FileDirectory = Path.Combine(directory, "LOG");
            var FileName = "PicoGw_Stats_" + date.ToString("dd-MM-yyyy_HH_mm") + ".csv";
            var create = false;

            Directory.CreateDirectory(FileDirectory);
            FileDirectory = Path.Combine(FileDirectory, FileName);            
            if (!File.Exists(FileDirectory))
                create = true;

            try
            {
                CsvConfig.ItemSeperatorString = Properties.Settings.Default.CsvDelimiter;
                // The code treats this output like the list form: a header line, then the row.
                var str_file = CsvSerializer.SerializeToString(statPacket);
                str_file = str_file.Remove(str_file.LastIndexOf("\r\n"));

                if (CsvStat == null)
                {
                    CsvStat = new StreamWriter(FileDirectory, true);
                    CsvStat.AutoFlush = true;
                }

                if (!create)
                {
                    var indx = str_file.IndexOf("\r\n");
                    if (indx != -1)
                    {
                        str_file = str_file.Substring(indx + 2);
                        CsvStat.WriteLine(str_file);
                    }
                }
                else
                    CsvStat.WriteLine(str_file);

            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Settings.Default.AccessDeniedLog, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(e.ToString());
            }
        }

        private string removeHeaderLine(string str)
        {
            return string.Empty;
        }

        /// <summary>
        /// Follows the same steps as AddPacketToFile for the filter matches, writing to a
        /// PicoGw_Filtred_ file through its own writer.
        /// </summary>
        private void AddFilterPacketToFile(List<RxpkInfo> packetList)
        {
            var FileDirectory = Path.Combine(directory, "LOG");
            var FileName = "PicoGw_Filtred_" + date.ToString("dd-MM-yyyy_HH_mm") + ".csv";
            var create = false;


            Directory.CreateDirectory(FileDirectory);
            FileDirectory = Path.Combine(FileDirectory, FileName);
            if (!File.Exists(FileDirectory))
                create = true;

            try
            {
                CsvConfig.ItemSeperatorString = Properties.Settings.Default.CsvDelimiter;
                var str_file = CsvSerializer.SerializeToCsv(packetList);
                str_file = str_file.Remove(str_file.LastIndexOf("\r\n"));

                if (CsvPacketFiltrer == null)
                {
                    CsvPacketFiltrer = new StreamWriter(FileDirectory, true);
                    CsvPacketFiltrer.AutoFlush = true;
                }

                if (!create)
                {
                    var indx = str_file.IndexOf("\r\n");
                    if (indx != -1)
                    {
                        str_file = str_file.Substring(indx + 2);
                        CsvPacketFiltrer.WriteLine(str_file);
                    }
                }
                else
                    CsvPacketFiltrer.WriteLine(str_file);

            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Settings.Default.AccessDeniedLog, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(e.ToString());
            }

        }

        /// <summary>
        /// Setting each writer back to null makes the next write open a fresh file from the current
        /// directory and date; SaveRunning itself is left unchanged.
        /// </summary>
        public void StopSaving_CloseFile()
        {
            if (CsvPacket != null)
            {
                CsvPacket.Close();
                CsvPacket.Dispose();
                CsvPacket = null;
            }

            if (CsvPacketFiltrer != null)
            {
                CsvPacketFiltrer.Close();
                CsvPacketFiltrer.Dispose();
                CsvPacketFiltrer = null;
            }

            if (CsvStat != null)
            {
                CsvStat.Close();
                CsvStat.Dispose();
                CsvStat = null;
            }
        }


    }
}
