/*
 * Turns raw byte messages into ReceivedPacketInfo objects and hands them to every subscribed
 * observer. DeserializeAndNotify reads a small byte header, decodes the JSON after it, copies
 * header values onto each stat, txpk and rxpk entry, and then calls OnNext. Any failure during
 * parsing or delivery becomes one error Result sent through Notify. Subscribe and Unsubscriber
 * share the same observer list. PktForwarderstopped completes and empties that list, so old
 * Unsubscribers then have nothing to remove.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace PicoGW_UI
{
    /// <summary>
    /// Holds the observable's own list, not a copy, so Dispose edits the live subscriptions; the
    /// Contains check makes a second Dispose do nothing.
    /// </summary>
    class Unsubscriber<T> : IDisposable
    {
        private List<IPacketObserver<T>> _observers;
        private IPacketObserver<T> _observer;

        internal Unsubscriber(List<IPacketObserver<T>> observers, IPacketObserver<T> observer)
        {
            this._observers = observers;
            this._observer = observer;
        }

        public void Dispose()
        {
            if (_observers.Contains(_observer))
                _observers.Remove(_observer);
        }
    }

    public class PacketObservable : IPacketObservable<ReceivedPacketInfo>
    {
        private List<IPacketObserver<ReceivedPacketInfo>> observers;

        public PacketObservable()
        {
            observers = new List<IPacketObserver<ReceivedPacketInfo>>();
        }

        public IDisposable Subscribe(IPacketObserver<ReceivedPacketInfo> observer)
        {
            // A repeated Subscribe adds no duplicate but still returns a new Unsubscriber, and any
            // of them removes the single entry.
            if (!observers.Contains(observer))
                observers.Add(observer);
            return new Unsubscriber<ReceivedPacketInfo>(observers, observer);
        }

        public void PktForwarderstopped()
        {
            foreach (var observer in observers)
                observer.OnCompleted();
                
            observers.Clear();
        }

        public void DeserializeAndNotify(byte[] data)
        {
            if (data != null)
            {
                // Bytes 1 and 2 are never read; an array shorter than four bytes throws here,
                // outside the try, to the caller.
                var version = data[0];
                var pushDataIdentifier = data[3];
                var GatewayMacAdress = string.Empty;
                var Json = string.Empty;

                try
                {
                    // Identifier 0 carries an eight-byte gateway id before the JSON, e.g. bytes 01
                    // 02 03 04 05 06 07 08 give "0102030405060708"; identifier 3 has JSON from
                    // byte 4 and no id; any other identifier leaves Json empty.
                    if (data[3] == 0)
                    {
                        for (int i = 4; i < 12; i++) GatewayMacAdress += data[i].ToString("X2");
                        Json = Encoding.ASCII.GetString(data, 12, data.Length - 12);
                    }
                    else if (data[3] == 3) Json = Encoding.ASCII.GetString(data, 4, data.Length - 4);

                    ReceivedPacketInfo packet = JsonConvert.DeserializeObject<ReceivedPacketInfo>(Json);

                    //Filling Gateway Specific Info
                    if (packet._stat != null)
                    {
                        packet._stat.PacketData = Json;
                        packet._stat.Protocol_version = version;
                        packet._stat.PushDataIdentifier = pushDataIdentifier;
                        packet._stat.GwMacAddress = GatewayMacAdress;
                    }
                    // txpk entries get no gateway address, unlike stat and rxpk.
                    if (packet._txpk != null)
                    {
                        packet._txpk.PacketData = Json;
                        packet._txpk.Protocol_version = version;
                        packet._txpk.PushDataIdentifier = pushDataIdentifier;
                    }
                    //Filling Specific Info from rx_pk packet data
                    if (packet._rxpk != null)
                    {
                        foreach (RxpkInfo rxp in packet._rxpk)
                        {
                            rxp.PacketData = Json;
                            rxp.Protocol_version = version;
                            rxp.PushDataIdentifier = pushDataIdentifier;
                            rxp.GwMacAddress = GatewayMacAdress;
                            // The base64 payload is shown as uppercase hex, two characters per
                            // byte.
                            byte[] data_payload = Convert.FromBase64String(rxp._data);
                            StringBuilder hex = new StringBuilder(data_payload.Length * 2);
                            foreach (byte b in data_payload) hex.AppendFormat("{0:X2}", b);
                            rxp.Payload = hex.ToString();
                            // Only payloads over eight bytes yield an address and counter; shorter
                            // ones leave both unset. Both are little-endian: bytes 1..4 = 04 03 02
                            // 01 give "01020304", and bytes 6,7 = 2A 01 give 298.
                            if (data_payload.Length > 8)
                            {
                                int dev_add = data_payload[1];
                                dev_add |= data_payload[2] << 8;
                                dev_add |= data_payload[3] << 16;
                                dev_add |= data_payload[4] << 24;
                                int frame_count = data_payload[6];
                                frame_count |= data_payload[7] << 8;
                                rxp.DeviceAddress = dev_add.ToString("X8");
                                rxp.FrameCounter = frame_count;
                            }

                        }
                    }

                    // Observers run inside the try, so an exception thrown by one observer's
                    // OnNext also sends every observer the error Result.
                    foreach (var observer in observers)
                        observer.OnNext(packet);
                }
                catch (Exception e)
                {
                    // The exception itself is only written to the console; observers get a generic
                    // Result, not OnError.
                    Console.WriteLine(e.ToString());
                    Result _res = new Result { type = EnumTypeResult.Error, message = "An error occured during packet reception.\n" };

                    foreach (var observer in observers)
                        observer.Notify(_res);
                }
            }
        }


        /// <summary>
        /// Unlike PktForwarderstopped, this leaves every subscription in place.
        /// </summary>
        public void ErrorObserver(Exception err)
        {
            foreach (IPacketObserver<ReceivedPacketInfo> ob in observers)
                ob.OnError(err);
        }

        public void NotifyObserver(Result message)
        {
            foreach (IPacketObserver<ReceivedPacketInfo> ob in observers)
                ob.Notify(message);
        }
    }

    public interface IPacketObserver<T>
    {
        void OnNext(T value);
        void OnError(Exception error);
        void OnCompleted();
        void Notify(Result result);
    }

    public interface IPacketObservable<T>
    {
        IDisposable Subscribe(IPacketObserver<T> observer);
    }
}
