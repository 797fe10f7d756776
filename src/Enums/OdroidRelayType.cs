/*
 * Byte-backed relay codes 0x01 and 0x02; no member maps to zero.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum OdroidRelayType : byte
    {
        DirtyRelay = 0x01,
        CleanRelay = 0x02,
    }
}
