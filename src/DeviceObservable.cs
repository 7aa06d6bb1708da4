/*
 * Keeps a list of observers and pushes USB device changes to them through a single OnDeviceChange
 * callback. Subscribe adds an observer once and returns a DeviceUnsubscriber that holds the same
 * list, so disposing it removes the observer from this observable directly.
 */
using System.Collections.Generic;
namespace PicoGW_UI
{
    public class DeviceObservable : IDeviceObservable<USBDeviceInfo>
    {
        private List<IDeviceObserver<USBDeviceInfo>> observers;

        public DeviceObservable()
        {
            this.observers = new List<IDeviceObserver<USBDeviceInfo>>();
        }

        public System.IDisposable Subscribe(IDeviceObserver<USBDeviceInfo> observer)
        {
            // Subscribing the same observer twice stores it once, and disposing either returned
            // unsubscriber removes it.
            if (!observers.Contains(observer))
                observers.Add(observer);
            return new DeviceUnsubscriber<USBDeviceInfo>(observers, observer);
        }

        public void ClearObeserver()
        {
            observers.Clear();
        }

        public void ChangeDeviceObserver(USBDeviceInfo device)
        {
            // Observers are called in subscription order, on the caller's thread.
            foreach (var observer in observers)
                observer.OnDeviceChange(device);
        }
    }

    public interface IDeviceObserver<T>
    {
        void OnDeviceChange(T device);
    }

    public interface IDeviceObservable<T>
    {
        System.IDisposable Subscribe(IDeviceObserver<T> observer);
    }

    class DeviceUnsubscriber<T> : System.IDisposable
    {
        private List<IDeviceObserver<T>> _observers;
        private IDeviceObserver<T> _observer;

        internal DeviceUnsubscriber(List<IDeviceObserver<T>> observers, IDeviceObserver<T> observer)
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
}
