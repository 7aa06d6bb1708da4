using System.Collections.Generic;
namespace PicoGW_UI
{
    /// <summary>
    /// Broadcasts a device change to every subscriber; duplicate subscriptions are ignored, so each
    /// observer is called once per change.
    /// </summary>
    public class DeviceObservable : IDeviceObservable<USBDeviceInfo>
    {
        private List<IDeviceObserver<USBDeviceInfo>> observers;

        public DeviceObservable()
        {
            this.observers = new List<IDeviceObserver<USBDeviceInfo>>();
        }

        public System.IDisposable Subscribe(IDeviceObserver<USBDeviceInfo> observer)
        {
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
            foreach (var observer in observers)
                observer.OnDeviceChange(device);
        }
    }
}
