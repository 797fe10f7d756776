/*
 * Three log file modes; Never is zero, the default value.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum LogFileMode
    {
        Never,
        Always,
        GuestOnly
    }
}
