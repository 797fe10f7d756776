/*
 * Groups access records for one requested file path. FileAccessList holds that path and a list of
 * FileAccessDetails, and each entry records a user, host, IP addresses, access date and type,
 * virtual base folder and the TransferLog.FileTransferAccessLog entries touched.
 */
using System;
using System.Collections.Generic;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class FileAccessDetails
    {
        public string Username { get; set; }
        public string Hostname { get; set; }
        public DateTime AccessDate { get; set; }
        public string AccessType { get; set; }
        public string VirtualBaseFolder { get; set; }
        public List<String> IpAddresses { get; set; }
        public List<TransferLog.FileTransferAccessLog> AccessedFiles { get; set; }
    }

    public class FileAccessList
    {
        public string RequestedFilePath;
        public List<FileAccessDetails> AccessList;

        public FileAccessList(string requestedFilePath)
        {
            RequestedFilePath = requestedFilePath;
            // The list starts empty rather than null, so callers can add entries right away.
            AccessList = new List<FileAccessDetails>();
        }
    }
}
