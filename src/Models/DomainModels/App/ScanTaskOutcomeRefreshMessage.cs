using System;
using mirovan.SecGate.Core.Models.DomainModels.AppAuth;
using MongoDB.Bson.Serialization.Attributes;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    /// <summary>
    /// Adds no members and passes all constructor arguments through to ScanTaskOutcomeMessage, so
    /// it carries the same scan outcome data but is a separate type that code can tell apart from
    /// the base message.
    /// </summary>
    public class ScanTaskOutcomeRefreshMessage:ScanTaskOutcomeMessage
    {
        /// <summary>
        /// Arguments are forwarded by position, so the order must match the base constructor;
        /// swapping two of the int counts would still compile.
        /// </summary>
        public ScanTaskOutcomeRefreshMessage(string ticketNumber, string owner, string targetVirtualFolderId,
            string forUser, string forGroup, string encryptionKey, DateTime enqueuedAt, DateTime finishedAt,
            int infectionsCount, int newFilesCount, int skippedFilesCount, int remainingUserScanJobs,
            int overallRemainingUserScanJobs, bool logFileAvailable) : base(ticketNumber, owner, targetVirtualFolderId,
            forUser, forGroup, encryptionKey, enqueuedAt, finishedAt, infectionsCount, newFilesCount, skippedFilesCount,
            remainingUserScanJobs, overallRemainingUserScanJobs, logFileAvailable)
        {
        }
    }
}
