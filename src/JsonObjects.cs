using Newtonsoft.Json;
using System.Collections.Generic;

namespace PicoGW_UI
{

    /// <summary>
    /// rxpk objet du fichier json 
    /// Toutes les données des noeuds LoraWAN remontent dans ce fichier json
    /// </summary>
    public class RxpkInfo
    {
        /// <summary>
        /// Keys here are PascalCase ("Tmst", "Rssi"), unlike the lowercase keys of TxPk.
        /// Serialization writes these names exactly as given.
        /// </summary>
        [JsonProperty("GwMacAddress")]
        public string GwMacAddress { get; set; }

        [JsonProperty("DeviceAddress")]
        public string DeviceAddress { get; set; }

        /// <summary>
        /// A fractional or out-of-range JSON number here makes deserialization fail, since the
        /// target is int.
        /// </summary>
        [JsonProperty("FrameCounter")]
        public int FrameCounter { get; set; }

        /// <summary>
        /// Numeric values are held as double, so both whole and fractional JSON numbers fit.
        /// </summary>
        [JsonProperty("Tmst")]
        public double _tmst { get; set; }

        [JsonProperty("Modu")]
        public string _modu { get; set; }

        [JsonProperty("Datr")]
        public string _datr { get; set; }

        [JsonProperty("Freq")]
        public double _freq { get; set; }

        [JsonProperty("Lsnr")]
        public double _lsnr { get; set; }

        [JsonProperty("Rssi")]
        public double _rssi { get; set; }

        [JsonProperty("Codr")]
        public string _codr { get; set; }

        [JsonProperty("Size")]
        public double _size { get; set; }

        [JsonProperty("Data")]
        public string _data { get; set; }

        [JsonProperty("Payload")]
        public string Payload { get; set; }

        [JsonProperty("Chan")]
        public double _chan { get; set; }

        [JsonProperty("Rfch")]
        public double _rfch { get; set; }

        [JsonProperty("Stat")]
        public double _stat { get; set; }

        [JsonProperty("Time")]
        public string _time { get; set; }

        /// <summary>
        /// Public fields without JsonProperty are still read and written by Newtonsoft.Json under
        /// their own field names.
        /// </summary>
        public string PacketData;

        public int Protocol_version;
        public int PushDataIdentifier;



    }

    /// <summary>
    /// stat objet du fichier json  
    /// Toutes les informations de la gateway remontent dans ce fichier json
    /// </summary>
    public class StatInfo
    {

        /// <summary>
        /// A key missing from the JSON leaves the numeric members at 0 and the strings null.
        /// </summary>
        [JsonProperty("GwMacAddress")]
        public string GwMacAddress { get; set; }


        [JsonProperty("Rxnb")]
        public double _rxnb { get; set; }

        [JsonProperty("Rxok")]
        public double _rxok { get; set; }

        [JsonProperty("Rxfw")]
        public double _rxfw { get; set; }

        [JsonProperty("Ackr")]
        public double _ackr { get; set; }

        [JsonProperty("Dwnb")]
        public double _dwnb { get; set; }

        [JsonProperty("Txnb")]
        public double _txnb { get; set; }

        [JsonProperty("Time")]
        public string _time { get; set; }

        [JsonProperty("Lati")]
        public double _lati { get; set; }

        [JsonProperty("Long")]
        public double _long { get; set; }

        [JsonProperty("Alti")]
        public double _alti { get; set; }

        /// <summary>
        /// represente l'info reçu
        /// </summary>
        public string PacketData;

        public int Protocol_version;
        public int PushDataIdentifier;


    }

    /// <summary>
    /// txpkt objet du fichier json
    /// </summary>
    public class TxPk
    {

        /// <summary>
        /// Unlike RxpkInfo and StatInfo, these keys are lowercase, e.g. "tmst", "freq".
        /// </summary>
        [JsonProperty("imme")]
        public bool _imme { get; set; }

        [JsonProperty("tmst")]
        public double _tmst { get; set; }

        [JsonProperty("time")]
        public string _time { get; set; }

        [JsonProperty("freq")]
        public double _freq { get; set; }

        [JsonProperty("rfch")]
        public double _rfch { get; set; }

        [JsonProperty("powe")]
        public double _powe { get; set; }

        [JsonProperty("modu")]
        public string _modu { get; set; }

        [JsonProperty("datr")]
        public string _datr { get; set; }

        [JsonProperty("codr")]
        public string _codr { get; set; }

        [JsonProperty("fdev")]
        public double _fdev { get; set; }

        [JsonProperty("ipol")]
        public bool _ipol { get; set; }

        [JsonProperty("prea")]
        public double _prea { get; set; }

        [JsonProperty("size")]
        public double _size { get; set; }

        [JsonProperty("data")]
        public string _data { get; set; }

        [JsonProperty("ncrc")]
        public bool _ncrc { get; set; }

        /// <summary>
        /// The line that shows a downlink: frequency, power, data rate, size and data.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} MHz, {1} dBm, {2}, {3} bytes, {4}", _freq, _powe, _datr, _size, _data);
        }

        public string PacketData;

        public int Protocol_version;
        public int PushDataIdentifier;

    }

    /// <summary>
    /// Only the "error" key is mapped. Any other key in this object is ignored on deserialization.
    /// </summary>
    public class Txpk_Ack
    {

        [JsonProperty("error")]
        public string _error { get; set; }

    }



    /// <summary>
    /// TRAME JSON CONTIENT - 
    /// Contient la liste des paquets recu des noeuds RF Lora
    /// Contient les informations de la gateway
    /// </summary>
    public class ReceivedPacketInfo
    {


        /// <summary>
        ///  Paquet reçu de la part des noeuds LoRaWAN
        /// </summary>
        [JsonProperty("rxpk")]
        public List<RxpkInfo> _rxpk { get; set; }

        /// <summary>
        /// Information sur la Gateway Picoconcentrateur
        /// </summary>
        [JsonProperty("stat")]
        public StatInfo _stat { get; set; }

        /// <summary>
        /// Message descendant PULL_RESP(TXPK)
        /// </summary>
        [JsonProperty("txpk")]
        public TxPk _txpk { get; set; }

        /// <summary>
        /// Pour acquittement message descendant PULL_RESP(TXPK)
        /// </summary>
        [JsonProperty("txpk_ack")]
        public Txpk_Ack _txpk_ack { get; set; }


    }
}
