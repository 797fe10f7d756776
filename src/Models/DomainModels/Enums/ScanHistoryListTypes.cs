/*
 * Three history scopes numbered 0 to 2 in declaration order.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum ScanHistoryListTypes
    {
        OverallHistory,
        UserHistory,
        GroupHistory
    }
}
