using System.ComponentModel;

namespace PicoGW_UI
{
    /// <summary>
    /// An external program run for the board. Properties_UI restarts the started ones after a save.
    /// </summary>
    public interface ILora_Applications
    {
        void StartApp();
        void StopApp();
        bool IsAppStarted();
    }

    /// <summary>
    /// One value per application class; ToDescription() gives the name shown in messages.
    /// </summary>
    public enum EnumApplication
    {
        [Description("Packet forwarder")]
        PktFwd,
        [Description("Packet Tx test")]
        PktTxTest,
        [Description("HAL Tx continuous")]
        HalTxContinuous
    }
}
