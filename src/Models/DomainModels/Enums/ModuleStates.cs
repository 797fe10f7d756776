namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    /// <summary>
    /// Values have gaps at 3, 5 and 6, so do not assume a contiguous range.
    /// </summary>
    public enum ModuleStates
    {
        // common states

        Offline = 0,

        Error = 1,

        Ready = 2,

        Running = 4,

        PreReseting = 7,

        Reseting = 8,

        // av usb states

        ScanFinished = 9,

        // share usb states

        Mounted = 10,

        Unmounted = 11,

        Inprogress = 12,

        // other /GLOBAL

        Undefined = 100,
    }
}
