/*
 * Data transfer record keyed by voucher code, with the same fields as DataTransferDetailModel
 * except that its paths are VirtualFileSystemNodeWithRootFolderType entries instead of
 * VirtualFileSystemNode.
 */
using System;
using System.Collections.Generic;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class DataTransferModel
	{
		public string ForVoucherCode { get; set; }
		public List<VirtualFileSystemNodeWithRootFolderType> Pathes { get; set; }
		public DateTime CreationDate { get; set; }
		public BoolWithTimeStamp IsUsed { get; set; }
		public string Name { get; set; }
		public BoolWithTimeStamp IsActive { get; set; }
		public string CreationUser { get; set; }
	}
}
