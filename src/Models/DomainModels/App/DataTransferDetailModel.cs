/*
 * Detailed view of a data transfer bound to a voucher code: its paths as VirtualFileSystemNode
 * entries, creator, name, creation date, and used and active flags that each carry a timestamp.
 */
using System;
using System.Collections.Generic;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class DataTransferDetailModel
	{
		public string ForVoucherCode { get; set; }
		public List<VirtualFileSystemNode> Pathes { get; set; }
		public DateTime CreationDate { get; set; }
		public BoolWithTimeStamp IsUsed { get; set; }
		public string Name { get; set; }
		public BoolWithTimeStamp IsActive { get; set; }
		public string CreationUser { get; set; }
	}
}
