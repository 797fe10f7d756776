/*
 * Has a single member, Odroid, set to 1, so zero has no name.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum RelayType
    {
        Odroid = 1
    }
}
