/*
 * Payload carrying, as a data transfer's outcome, the list of ResolvedVirtualFileSystemNode
 * entries given to its constructor.
 */
using System.Collections.Generic;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	public class DataTransferOutcomePayload
	{
		public DataTransferOutcomePayload(List<ResolvedVirtualFileSystemNode> files)
		{
			Files = files;
		}

		public List<ResolvedVirtualFileSystemNode> Files { get; set; }
	}
}
