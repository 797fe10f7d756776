/*
 * Carries the outcome of one finished scan task as plain data. The constructor copies each of its
 * fourteen arguments into the property of the same name. Every property keeps a public setter, so
 * values can still change after construction. Nothing is checked, so null strings and negative
 * counts are stored as given.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.AppAuth
{
    /// <summary>
    /// Outcome of one finished scan task, as sent to the user who queued it.
    /// </summary>
    public class ScanTaskOutcomeMessage
    {
        /// <summary>
        /// Arguments are positional and neighbours share types: six strings, then two dates, then
        /// five ints. Swapping two of them still compiles and silently fills the wrong properties.
        /// </summary>
        public ScanTaskOutcomeMessage(string ticketNumber, string owner, string targetVirtualFolderId,
            string forUser, string forGroup, string encryptionKey, DateTime enqueuedAt, DateTime finishedAt,
            int infectionsCount, int newFilesCount, int skippedFilesCount, int remainingUserScanJobs,
            int overallRemainingUserScanJobs, bool logFileAvailable)
        {
            TicketNumber = ticketNumber;
            Owner = owner;
            TargetVirtualFolderId = targetVirtualFolderId;
            ForUser = forUser;
            ForGroup = forGroup;
            EncryptionKey = encryptionKey;
            EnqueuedAt = enqueuedAt;
            FinishedAt = finishedAt;
            InfectionsCount = infectionsCount;
            NewFilesCount = newFilesCount;
            SkippedFilesCount = skippedFilesCount;
            RemainingUserScanJobs = remainingUserScanJobs;
            OverallRemainingUserScanJobs = overallRemainingUserScanJobs;
            LogFileAvailable = logFileAvailable;
        }

        public string TicketNumber { get; set; }
        public string Owner { get; set; }
        public string TargetVirtualFolderId { get; set; }
        public string ForUser { get; set; }
        public string ForGroup { get; set; }
        public string EncryptionKey { get; set; }
        public DateTime EnqueuedAt { get; set; }
        public DateTime FinishedAt { get; set; }
        public int InfectionsCount { get; set; }
        public int NewFilesCount { get; set; }
        public int SkippedFilesCount { get; set; }
        public int RemainingUserScanJobs { get; set; }
        public int OverallRemainingUserScanJobs { get; set; }
        public bool LogFileAvailable { get; set; }
    }
}
