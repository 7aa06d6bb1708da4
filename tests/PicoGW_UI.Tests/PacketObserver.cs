/*
 * Collects the packets and results that an application hands over into thread-safe queues, so
 * tests can read them while other threads add more; errors and completion are ignored.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace PicoGW_UI.Tests
{
    /// <summary>
    /// Keeps what an application hands to its packet observers.
    /// </summary>
    public class PacketObserver : IPacketObserver<ReceivedPacketInfo>
    {
        public readonly ConcurrentQueue<ReceivedPacketInfo> Received = new ConcurrentQueue<ReceivedPacketInfo>();
        public readonly ConcurrentQueue<Result> Results = new ConcurrentQueue<Result>();

        public void OnNext(ReceivedPacketInfo value) => Received.Enqueue(value);
        public void Notify(Result result) => Results.Enqueue(result);
        public void OnError(Exception error) { }
        public void OnCompleted() { }

        /// <summary>
        /// Only received items that carry a statistics object count.
        /// </summary>
        public StatInfo[] Stats => Received.Where(r => r._stat != null).Select(r => r._stat).ToArray();
    }
}
