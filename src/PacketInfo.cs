namespace PicoGW_UI
{
    /// <summary>
    /// PacketInfo is used to correctly decode packets in JSON format.
    /// </summary>
    public class PacketInfo
    {
        /// <summary>
        /// The raw packet data.
        /// </summary>
        public string PacketData;

        /// <summary>
        /// Gets or sets Thedevice address.
        /// </summary>
        public string DeviceAddress { get; set; }

        /// <summary>
        /// Gets or sets the device frame counter.
        /// </summary>
        public int FrameCounter { get; set; }

        /// <summary>
        /// Gets or sets time offset, with respect to reference GPS time.
        /// </summary>
        public double Rx_Tmst { get; set; }

        /// <summary>
        /// Gets or sets received LoRa modulation (LORA or FSK).
        /// </summary>
        public string Rx_Modu { get; set; }

        /// <summary>
        /// Gets or sets the datarate of the request.
        /// </summary>
        public string Rx_Datr { get; set; }

        /// <summary>
        /// Gets or sets the received frequency.
        /// </summary>
        public double Rx_Freq { get; set; }

        /// <summary>
        /// Gets or sets the LoRa SNR ratio in dB.
        /// </summary>
        public double Rx_Lsnr { get; set; }

        /// <summary>
        /// Gets or sets the RSSI in dBm.
        /// </summary>
        public double Rx_Rssi { get; set; }

        /// <summary>
        /// Gets or sets the error correcting code of the packet (LoRa only).
        /// </summary>
        public string Rx_Codr { get; set; }

        /// <summary>
        /// Gets or sets the RF packet payload size in bytes.
        /// </summary>
        public double Rx_Size { get; set; }

        /// <summary>
        /// Gets or sets the Base64 encoded RF packet payload, padded.
        /// </summary>
        public string Rx_Data { get; set; }

        /// <summary>
        /// Gets or sets the application layer packet payload.
        /// </summary>
        public string Payload { get; set; }

        /// <summary>
        /// Gets or sets concentrator "IF" channel used for RX.
        /// </summary>
        public double Rx_Chan { get; set; }

        /// <summary>
        /// Gets or sets concentrator "RF chain" used for RX.
        /// </summary>
        public double Rx_Rfch { get; set; }

        /// <summary>
        /// Gets or sets CRC status (1 = OK, -1 = fail, 0 = no CRC).
        /// </summary>
        public double Rx_Stat { get; set; }

        /// <summary>
        /// Gets or sets UTC time of pkt RX, us precision, ISO 8601 'compact' format.
        /// </summary>
        public string Rx_Time { get; set; }

        /// <summary>
        /// Gets or sets Number of radio packets Received .
        /// </summary>
        public double Stat_Rxnb { get; set; }

        /// <summary>
        /// Gets or sets Number of radio packets received with a valid PHY CRC.
        /// </summary>
        public double Stat_Rxok { get; set; }

        /// <summary>
        /// Gets or sets Number of radio packets forwarded.
        /// </summary>
        public double Stat_Rxfw { get; set; }

        /// <summary>
        /// Gets or sets Percentage of upstream datagrams that were acknowledged.
        /// </summary>
        public double Stat_Ackr { get; set; }

        /// <summary>
        /// Gets or sets the Number of downlink datagrams received.
        /// </summary>
        public double Stat_Dwnb { get; set; }

        /// <summary>
        /// Gets or sets the number of packets emitted.
        /// </summary>
        public double Stat_Txnb { get; set; }

        /// <summary>
        /// Gets or sets the UTC current time of the stat, ISO 8601 'expand' format.
        /// </summary>
        public string Stat_Time { get; set; }

        /// <summary>
        /// Gets or sets Latitute of GPS coordinates.
        /// </summary>
        public double Stat_Lati { get; set; }

        /// <summary>
        /// Gets or sets Longitude of GPS coordinates.
        /// </summary>
        public double Stat_Long { get; set; }

        /// <summary>
        /// Gets or sets Altitude of GPS coordinates in [meters].
        /// </summary>
        public double Stat_Alti { get; set; }

        /// <summary>
        /// Gets or sets protocol version identification 1 byte.
        /// </summary>
        public int Protocol_version { get; set; }

        /// <summary>
        /// Gets or sets PUSH_DATA identifier 1 byte PUSH_DATA = 0.
        /// </summary>
        public int PushDataIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the gateway MAC ADDRESS.
        /// </summary>
        public string GwMacAddress { get; set; }
    }
}
