/*
 * Declares the conversions a directory tree view needs between folders on disk, UsbDirectory trees
 * and VirtualFileSystemNode lists. CreateTree takes a path and a UsbDirectory callback and returns
 * its counts asynchronously. The other members convert both ways between UsbDirectory and node
 * lists, turn nodes into path strings, and pick out selected directories.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;
using mirovan.SecGate.Core.Models.MediaDevices;

namespace mirovan.SecGate.Core.Helpers
{
    public interface IDirectoryTreeViewHelper
    {
        /// <summary>
        /// Returns folder and file counts plus a flag set when the file limit was hit;
        /// exceptionAction receives the exceptions raised during the walk.
        /// </summary>
        Task<(int generatedFolders, int generatedFiles, bool hitLimit)> CreateTree(string path, Action<UsbDirectory> action, string name = null, bool recursive = true, bool isRoot = false, UsbDirectory parent = null, Action<Exception> exceptionAction = null);
        /// <summary>
        /// Takes a parent UsbDirectory alongside the nodes; the reverse conversions take only a
        /// list.
        /// </summary>
        List<UsbDirectory> ConvertToUsbDirectories(List<VirtualFileSystemNode> virtualFileSystemNodes, UsbDirectory parent);
        /// <summary>
        /// Together with the next overload, produces the same node list from either input type. A
        /// literal null argument is ambiguous between the two overloads and does not compile
        /// without a cast.
        /// </summary>
        List<VirtualFileSystemNode> ConvertToVirtualFileSystem(List<UsbDirectory> usbDirectories);
        List<VirtualFileSystemNode> ConvertToVirtualFileSystem(List<SelectableVirtualFileSystemNode> selectableVirtualFileSystemNodes);
        void SetRootPath(string path);
        List<string> CreatePathes(List<VirtualFileSystemNode> virtualFileSystemNodes, string parentName = null);
        List<UsbDirectory> GetSelectedUsbDirectories(List<UsbDirectory> usbDirectories, List<UsbDirectory> selectedUsbDirectories = null);
    }
}
