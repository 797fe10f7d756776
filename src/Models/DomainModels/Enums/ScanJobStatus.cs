/*
 * Pending is last with value 3; ScannedSuccessful is the zero default.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum ScanJobStatus
    {
        ScannedSuccessful, ScannedError, ScannedInfected, Pending
    }
}
