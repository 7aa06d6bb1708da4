/*
 * Broadcasts text messages from a running utility to subscribed observers. There are separate
 * calls for a message, for the utility stopping and for closing the channel. Each observer is
 * stored once and is removed through the PicoUnsubscriber that Subscribe returns, which holds this
 * same list.
 */
using System.Collections.Generic;
namespace PicoGW_UI
{
    public class PicoInfo
    {
        public string message { get; set; }

        public PicoInfo()
        {
        }
    }
    public class PicoObservable : IPicoObservable<PicoInfo>
    {
        private List<IPicoObserver<PicoInfo>> observers;

        public PicoObservable()
        {
            this.observers = new List<IPicoObserver<PicoInfo>>();
        }

        public System.IDisposable Subscribe(IPicoObserver<PicoInfo> observer)
        {
            if (!observers.Contains(observer))
                observers.Add(observer);
            return new PicoUnsubscriber<PicoInfo>(observers, observer);
        }

        /// <summary>
        /// Calls OnCompleted on each current observer before emptying the list, so every observer
        /// learns that the channel is closed.
        /// </summary>
        public void ClearObeserver()
        {
            foreach (var observer in observers)
                observer.OnCompleted();
            observers.Clear();
        }

        public void TransmitMessage(PicoInfo picoInfo)
        {
            foreach (var observer in observers)
                observer.OnNext(picoInfo);
        }

        /// <summary>
        /// Unlike ClearObeserver, this leaves observers subscribed, so they still receive later
        /// messages.
        /// </summary>
        public void Stop()
        {
            foreach (var observer in observers)
                observer.OnStop();
        }
    }

    public interface IPicoObserver<T>
    {
        void OnNext(T value);
        void OnCompleted();
        void OnStop();
    }

    public interface IPicoObservable<T>
    {
        System.IDisposable Subscribe(IPicoObserver<T> observer);
    }

    class PicoUnsubscriber<T> : System.IDisposable
    {
        private List<IPicoObserver<T>> _observers;
        private IPicoObserver<T> _observer;

        internal PicoUnsubscriber(List<IPicoObserver<T>> observers, IPicoObserver<T> observer)
        {
            this._observers = observers;
            this._observer = observer;
        }

        public void Dispose()
        {
            // Calling Dispose twice, or after ClearObeserver, does nothing because the observer is
            // no longer in the list.
            if (_observers.Contains(_observer))
                _observers.Remove(_observer);
        }
    }
}
