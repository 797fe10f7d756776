/*
 * Log record for one SFTP session: who logged in, from which host and IP addresses, under which
 * virtual base folder and session type, and which files were accessed with what operation. The
 * constructor takes the Rebex AuthenticationEventArgs but keeps only its SFTP user name and
 * numeric session id, in a nested SftpSessionDetails. AccessedFiles collects FileTransferAccessLog
 * pairs of path and requested FileSystemOperation.
 */
using System;
using System.Collections.Generic;
using MongoDB.Bson;
using Rebex.Net.Servers;
using mirovan.SecGate.Core.Models.DomainModels.Enums;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class TransferLog
	{
        public string Id { get; set; }
        public ObjectId SessionId { get; set; }
        public String Username { get; set; }
        public string VirtualBasefolder { get; set; }
        public SftpSessionDetails SftpSession { get; set; }
		public SftpSessionTypes SessionType { get; set; }
        public String Hostname { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ModificationDate { get; set; }
		public List<String> IpAddresses { get; set; }
        public List<FileTransferAccessLog> AccessedFiles { get; set; }

        /// <summary>
        /// The constructor never assigns Id, CreationDate or ModificationDate, so a new instance
        /// has a null Id and both dates at DateTime.MinValue.
        /// </summary>
        public TransferLog(ObjectId sessionId, AuthenticationEventArgs sftpSession, SftpSessionTypes sessionType, String username, string virtualBaseFolder, String hostname, List<String> ipAddresses)
        {
            this.SessionId = sessionId;
            this.Username = username;
            this.VirtualBasefolder = virtualBaseFolder;
            // Dereferences sftpSession.Session, so event args without a session throw here; the
            // username parameter is stored separately from this SFTP user name.
            this.SftpSession = new SftpSessionDetails(sftpSession.UserName, sftpSession.Session.Id);
            this.SessionType = sessionType;
            this.Hostname = hostname;
            this.IpAddresses = ipAddresses;
			// Starts empty so file accesses can be appended without a null check.
			this.AccessedFiles = new List<FileTransferAccessLog>();
        }

        public class SftpSessionDetails
        {
            public String SftpUsername { get; set; }
            public Int32 SftpSessionId { get; set; }

            public SftpSessionDetails(String username, Int32 id)
            {
                this.SftpUsername = username;
                this.SftpSessionId = id;
            }
        }

		public class FileTransferAccessLog
		{
			public String FilePath { get; set; }
			public FileSystemOperation RequestedFileSystemOperation { get; set; }

			public FileTransferAccessLog(String filepath, FileSystemOperation requestedFileSystemOperation)
			{
				this.FilePath = filepath;
				this.RequestedFileSystemOperation = requestedFileSystemOperation;
			}
		}
    }
}
