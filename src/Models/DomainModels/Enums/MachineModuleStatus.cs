/*
 * Runs from 1 to 6, with Undefined last at 6; zero is unnamed.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum MachineModuleStatus
    {
        Undefined = 6,

        Ofline = 1,

        Starting = 2,

        ReadyToWork = 3,

        Resetting = 4,

        Error = 5,
    }
}
