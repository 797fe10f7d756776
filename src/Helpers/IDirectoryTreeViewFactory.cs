/*
 * Contract for a tree root held in three forms: a UsbDirectory, a DirectoryInfo and a string. It
 * also exposes an observable UsbDirectory list and a file-count cap, all with public setters.
 */
using System.Collections.ObjectModel;
using System.IO;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;

namespace mirovan.SecGate.Core.Helpers
{
    public interface IDirectoryTreeViewFactory
    {
        int MaxAllowedFilesInFileStructure { get; set; }
        UsbDirectory RootElement { get; set; }
        DirectoryInfo RootDir { get; set; }
        string RootElementStr { get; set; }
        ObservableCollection<UsbDirectory> UsbList { get; set; }
    }
}
