using System.Collections.Generic;
namespace PicoGW_UI
{
    /// <summary>
    /// Message payload pushed from a running application to its subscribed views.
    /// </summary>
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
        /// Observers get OnCompleted before removal, so views can react to being detached.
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

        public void Stop()
        {
            foreach (var observer in observers)
                observer.OnStop();
        }
    }
}
