/*
 * Seven strip modes; Off is zero, the value of an unset field.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum LedStripStatus
    {
        Off,
        BrightOn,
        DarkOn,
        Blinking,
        Rotating,
        Glow,
        Idle
    };
}
