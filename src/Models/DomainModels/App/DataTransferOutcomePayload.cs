namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	/// <summary>
	/// Payload holding the resolved file nodes of a transfer.
	/// </summary>
	public class DataTransferOutcomePayload
	{
		public DataTransferOutcomePayload(System.Collections.Generic.List<ResolvedVirtualFileSystemNode> files)
		{
			Files = files;
		}

		public System.Collections.Generic.List<ResolvedVirtualFileSystemNode> Files { get; set; }
	}
}
