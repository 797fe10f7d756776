/*
 * Flattened summary of a data transfer for listings, in which the used and active flags are plain
 * booleans without the timestamps the detail models carry.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class DataTransferOverviewModel
	{
		public string Name { get; set; }
		public string VoucherCode { get; set; }
		public DateTime CreationDate { get; set; }
		public bool IsUsed { get; set; }
		public bool IsActive { get; set; }
		public string CreationUser { get; set; }
	}
}
