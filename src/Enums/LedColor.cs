/*
 * Seven LED colour settings, with NoColor first so it is the zero default.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum LedColor
    {
        NoColor,
        Logo,
        Red,
        RotateRed,
        Green,
        RotateGreen,
        Idle
    }
}
