namespace PicoGW_UI
{
    public enum EnumTypeResult
    {
        Info,
        Success,
        Error
    }

    /// <summary>
    /// A status message sent by an application to its observers through Notify.
    /// </summary>
    public class Result
    {
        public EnumTypeResult type { get; set; }
        public string message { get; set; }
    }
}
