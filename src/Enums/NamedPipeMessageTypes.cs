/*
 * Ten pipe message kinds numbered 0 to 9. Error is zero, so an unset value reads as Error.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum NamedPipeMessageTypes
    {
        Error,
        Ready,
        FormatUsb,
        GetUsbDeviceId,
        EncryptUsbWithBitlocker,
        DetectBitlockerUsb,
        UnlockBitlockerUsb,
        RelockBitlockerUsb,
        UnmountUsbDevice,
        DecryptBitlockerDevice
    };
}
