namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	/// <summary>
	/// Counts of one tree walk, and whether it reached the file limit.
	/// </summary>
	public class StorageStatistics
	{
		public int FolderCounter { get; set; }
		public int FileCounter { get; set; }
		public int NewFiles { get; set; }
		public bool FileLimitHit { get; set; }
	}
}
