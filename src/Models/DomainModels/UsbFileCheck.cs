/*
 * Two result records for checking files on a USB stick. UsbFileCheckListItem holds a file, a
 * validity flag and a description. UsbFileCheck keeps a file's MD5 checksum next to the one taken
 * from a log file, along with whether the log had a record. It does not compare the checksums
 * itself; the caller supplies UsbFileValid.
 */
namespace mirovan.SecGate.Core.Models.DomainModels
{
    public class UsbFileCheckListItem
    {
        public UsbFileCheckListItem(string file, bool valid, string description)
        {
            File = file;
            Valid = valid;
            Description = description;
        }

        public string File { get; set; }
        public bool Valid { get; set; }
        public string Description { get; set; }
    }

    public class UsbFileCheck
    {
        public UsbFileCheck(string fileName, string md5Checksum, bool recordExistingInLogFile, string md5ChecksumFromLogFile, bool usbFileValid)
        {
            FileName = fileName;
            Md5Checksum = md5Checksum;
            RecordExistingInLogFile = recordExistingInLogFile;
            Md5ChecksumFromLogFile = md5ChecksumFromLogFile;
            UsbFileValid = usbFileValid;
        }

        public string FileName { get; set; }
        public string Md5Checksum { get; set; }
        public bool RecordExistingInLogFile { get; set; }
        public string Md5ChecksumFromLogFile { get; set; }
        public bool UsbFileValid { get; set; }
    }
}
