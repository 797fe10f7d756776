/*
 * Snapshot of scanning state: the number of pending scan jobs and the status of the last scan
 * result, which the parameterless constructor leaves at 0 and false.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	public class CurrentScanTasks
	{
		public CurrentScanTasks()
		{
			
		}

		public CurrentScanTasks(int pendingScanJobsCount, bool lastScanResultStatus)
		{
			PendingScanJobsCount = pendingScanJobsCount;
			LastScanResultStatus = lastScanResultStatus;
		}

		public int PendingScanJobsCount { get; set; }
		public bool LastScanResultStatus { get; set; }
	}
}
