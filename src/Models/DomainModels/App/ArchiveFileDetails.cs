/*
 * Plain data holder for one archived file: identifier, display name, size held as an int, type and
 * type description.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class ArchiveFileDetails
    {
        public string DataId { get; set; }
		public string DisplayName { get; set; }
        public int FileSize { get; set; }
        public string FileType { get; set; }
        public string FileTypeDescription { get; set; }
    }
}
