/*
 * Explicit values 0 to 4; New is the zero default.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum TaskQueueStatus
    {
        New = 0,

        ReRun = 1,

        Running = 2,

        Done = 3,

        Failed = 4,
    }
}
