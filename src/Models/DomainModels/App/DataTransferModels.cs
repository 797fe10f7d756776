/*
 * Plain data holders for a data transfer: the payload submitted when one is created (file nodes, a
 * name, the creating user), the stored form with resolved paths, voucher code, creation date and
 * timestamped used and active flags, a total count for statistics, and a wrapper for a single
 * voucher code. None of them has behaviour beyond constructors that copy arguments into
 * properties.
 */
using System;
using System.Collections.Generic;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class DataTransferPayload
    {
        /// <summary>
        /// Stores the given list reference and strings as they are, with no null checks, so later
        /// changes to the caller's list show up in Files.
        /// </summary>
        public DataTransferPayload(List<VirtualFileSystemNodeWithRootFolderType> files,
            string dataTransferName, string creationUser)
        {
            Files = files;
            DataTransferName = dataTransferName;
            CreationUser = creationUser;
        }

        public List<VirtualFileSystemNodeWithRootFolderType> Files { get; set; }

        public string DataTransferName { get; set; }
        public string CreationUser { get; set; }
    }

    public class ResolvedVirtualFileSystemNode
    {
        public List<VirtualFileSystemNode> Pathes { get; set; }
        public string RootPath { get; set; }
    }

    public class DataTransferResolvedModel
    {
        public string ForVoucherCode { get; set; }
        public List<ResolvedVirtualFileSystemNode> Pathes { get; set; }
        public DateTime CreationDate { get; set; }
        public BoolWithTimeStamp IsUsed { get; set; }
        public string Name { get; set; }
        public BoolWithTimeStamp IsActive { get; set; }
        public string CreationUser { get; set; }
    }

    public class DataTransferStats
    {
        public long TotalDataTransfers { get; set; }
    }

    public class DataTransferVoucherCodePayload
    {
        public string VoucherCode { get; set; }

        public DataTransferVoucherCodePayload(string voucherCode)
        {
            VoucherCode = voucherCode;
        }
    }
}
