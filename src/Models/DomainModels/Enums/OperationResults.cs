/*
 * Negatives are failures; the positives are Warning 1, Ok 2 and Infected 3.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum OperationResults
    {
        NetworkError = -3,

        Undefined = 0,

        Timeout = -2,

        Error = -1,

        Warning = 1,

        Ok = 2,

        Infected = 3
    }
}
