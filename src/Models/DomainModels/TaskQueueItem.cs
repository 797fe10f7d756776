/*
 * Queue entry for one action on a machine, tied to a page lifecycle identifier. Each instance gets
 * a fresh TaskId and starts in TaskQueueStatus.New. Afterwards only the status and the recovery
 * attempt count can be changed; everything else is fixed at construction.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;

namespace mirovan.SecGate.Core.Models.DomainModels
{      
    public class TaskQueueItem
    {
        public TaskQueueItem(TaskAction taskAction,string machineKey, Guid pageLifeCycleId , Int32 numberOfRecoveryAttempt)
        {
            TaskId = Guid.NewGuid();
            TaskQueueStatus = TaskQueueStatus.New;
            TaskAction = taskAction;
            NumberOfRecoveryAttempt = numberOfRecoveryAttempt;
            MachineKey = machineKey;
            PageLifeCycleId = pageLifeCycleId;
        }

        public Guid TaskId { get; private set; }
        public TaskQueueStatus TaskQueueStatus {get; set; }
        public TaskAction TaskAction { get;private set; }
        public Int32 NumberOfRecoveryAttempt { get; set; }
        public String MachineKey { get; private set; }
        public Guid PageLifeCycleId { get; private set; }
     
    }
}
