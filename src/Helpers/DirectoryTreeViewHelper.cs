/*
 * Builds a UsbDirectory tree from a folder on disk, and converts between that tree,
 * VirtualFileSystemNode trees and slash-separated path lists. CreateTree picks or creates the
 * start node, then HandleDirectories and HandleFiles list its visible entries. Each entry passes
 * through AddChildrenDirectories or AddChildrenFiles into CreateChild, which builds the node and,
 * for a folder in recursive mode, calls HandleDirectories and HandleFiles again on it. One
 * StorageStatistics object travels through the whole walk and holds the counts and the limit flag
 * that stops it. The factory's RootElement is the parent whenever no node is passed.
 */
using mirovan.SecGate.Core.Enums;
using mirovan.SecGate.Core.Exceptions;
using mirovan.SecGate.Core.Models.DomainModels.App;
using mirovan.SecGate.Core.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PMDirectory = Pri.LongPath.Directory;
using PMPath = Pri.LongPath.Path;

namespace mirovan.SecGate.Core.Helpers
{
    public class DirectoryTreeViewHelper : IDirectoryTreeViewHelper
    {
        /// <summary>
        /// TYPE_DIR and TYPE_FILE are the isDir values passed to CreateChild.
        /// </summary>
        public const bool TYPE_DIR = true;
        public const bool TYPE_FILE = false;
        public DirectoryTreeViewHelper(ILoggerService loggerService, IDirectoryTreeViewFactory directoryTreeViewFactory)
        {
            this.LoggerService = loggerService;
            this.DirectoryTreeViewFactory = directoryTreeViewFactory;
        }
        protected ILoggerService LoggerService { get; set; }
        protected IDirectoryTreeViewFactory DirectoryTreeViewFactory { get; set; }
        /// <summary>
        /// Replaces the factory's root with a new Root node whose name and path are both path;
        /// CreateTree gives it a fresh Children collection right after this call.
        /// </summary>
        public virtual void SetRootPath(string path)
        {
            DirectoryTreeViewFactory.RootElement =
                new UsbDirectory(path, path, false, VirtualNodeType.Root);
        }
        /// <summary>
        /// adds children directories and files recursive into the children list for the given directory
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="storageStatistics"></param>
        /// <param name="recursive"></param>
        /// <param name="usbDirectory"></param>
        /// <returns>true if file limit has been hit</returns>
        protected virtual bool AddChildrenDirectories(string directory, StorageStatistics storageStatistics,
            bool recursive = true, UsbDirectory usbDirectory = null)
        {
            // Once an earlier item has tripped the limit, this returns true without touching the
            // tree, which ends the caller's loop. The item that trips the limit is still added,
            // because this call returns false after building it.
            if (storageStatistics.FileLimitHit)
            {
                return true;
            }
            // Any exception, for example when neither usbDirectory nor the factory root is set, is
            // swallowed, and the folder is left out while the walk goes on with its siblings.
            try
            {
                //count directories                          
                var parent = usbDirectory ??
                             this.DirectoryTreeViewFactory.RootElement;
                // CreateChild has already counted this folder, before its subtree, and the nested
                // HandleDirectories and HandleFiles calls inside it add their own children to
                // storageStatistics directly.
                var (directoryUsbDir, directoriesGenerated, filesGenerated, createChildFileLimitHit) = CreateChild(parent, directory, TYPE_DIR, storageStatistics, recursive);
                storageStatistics.FileCounter += filesGenerated;
                // CreateChild already writes the flag into storageStatistics, so this OR only
                // keeps it set.
                storageStatistics.FileLimitHit = storageStatistics.FileLimitHit || createChildFileLimitHit;
                parent.Children.Add(directoryUsbDir);
            }
            catch (UnauthorizedAccessException)
            {
                //do nothing, because we don't have permission in this folder to count the child element                        
            }
            catch (Exception)
            {
                //do nothing                                                
            }

            return false;
        }

        /// <summary>
        /// The same flow as AddChildrenDirectories for one file: it returns true only when the
        /// limit was already hit before this file; otherwise it builds the file node, adds it to
        /// the counters and attaches it to the parent.
        /// </summary>
        protected virtual bool AddChildrenFiles(string file, StorageStatistics storageStatistics,
            UsbDirectory usbDirectory = null)
        {
            if (storageStatistics.FileLimitHit)
            {
                return true;
            }
            try
            {
                var parent = usbDirectory ??
                             this.DirectoryTreeViewFactory.RootElement;
                var (directoryUsbDir, directoriesGenerated, filesGenerated, createChildFileLimitHit) = CreateChild(parent, file, TYPE_FILE, storageStatistics);
                storageStatistics.FolderCounter += directoriesGenerated;
                // directoriesGenerated is always 0 for a file, so only filesGenerated (1) changes
                // the counters here.
                storageStatistics.FileCounter += filesGenerated;
                storageStatistics.FileLimitHit = storageStatistics.FileLimitHit || createChildFileLimitHit;
                parent.Children.Add(directoryUsbDir);
            }
            catch (UnauthorizedAccessException)
            {
                //do nothing, because we don't have permission in this folder to count the child element                        
            }
            catch (Exception)
            {
                //do nothing                                                
            }

            return false;
        }

        /// <summary>
        /// Lists the immediate subfolders of parent.Path as full paths, skips any with the Hidden
        /// attribute, and sorts them case-insensitively under the current culture.
        /// </summary>
        protected virtual IEnumerable<string> GetEnumeratedDirectories(StorageStatistics storageStatistics, UsbDirectory parent)
        {
            var directoryInfo = new DirectoryInfo(parent.Path);
            return directoryInfo.GetDirectories("*.*", SearchOption.TopDirectoryOnly)
                .Where(q => (q.Attributes & FileAttributes.Hidden) == 0)
                .Select(e => e.FullName).OrderBy(e => e, StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Applies the same Hidden filter and ordering as GetEnumeratedDirectories to the files
        /// directly in parent.Path.
        /// </summary>
        protected virtual IEnumerable<string> GetEnumeratedFiles(StorageStatistics storageStatistics, UsbDirectory parent)
        {
            var directoryInfo = new DirectoryInfo(parent.Path);
            return directoryInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly)
                .Where(q => (q.Attributes & FileAttributes.Hidden) == 0)
                .Select(e => e.FullName).OrderBy(e => e, StringComparer.CurrentCultureIgnoreCase);
        }
        /// <summary>
        /// Adds each visible subfolder of the node as a child, using the factory root when
        /// usbDirectory is null. An exception from listing the folder itself is not caught here and
        /// reaches the caller.
        /// </summary>
        protected virtual void HandleDirectories(StorageStatistics storageStatistics,
            bool recursive = true, UsbDirectory usbDirectory = null)
        {
            var parent = usbDirectory ??
                         this.DirectoryTreeViewFactory.RootElement;

            DirectoryInfo directoryInfoCurrent = new DirectoryInfo(parent.Path);
            IEnumerable<string> myDirs = GetEnumeratedDirectories(storageStatistics, parent);
            if (myDirs == null)
            {
                return;
            }
            // HasChildren is set only from subfolders; a node that holds only files keeps whatever
            // HasChildren it had.
            if (myDirs.Count() > 0)
            {
                parent.HasChildren = true;
            }

            foreach (var mydir in myDirs)
            {
                try
                {
                    //get all files within directory and count them
                    if (AddChildrenDirectories(mydir, storageStatistics, recursive, parent))
                    {
                        // Returning here leaves the remaining siblings out. Each enclosing loop
                        // then stops at its next item, because that AddChildren call sees the flag
                        // and returns true at once.
                        return;
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
        }
        /// <summary>
        /// The counterpart of HandleDirectories for the files directly in the node; it never
        /// touches HasChildren.
        /// </summary>
        protected virtual void HandleFiles(StorageStatistics storageStatistics,
            UsbDirectory usbDirectory = null)
        {
            var parent = usbDirectory ??
                         this.DirectoryTreeViewFactory.RootElement;

            DirectoryInfo directoryInfoCurrent = new DirectoryInfo(parent.Path);
            IEnumerable<string> myFiles = GetEnumeratedFiles(storageStatistics, parent);
            if (myFiles == null)
            {
                return;
            }

            foreach (var file in myFiles)
            {
                try
                {
                    //get all files within directory and count them
                    if (AddChildrenFiles(file, storageStatistics, parent))
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Builds one level or a whole subtree from path and returns the folder count, the file
        /// count and whether the limit was hit. With isRoot, the factory's root is rebuilt and
        /// becomes the start node. Otherwise a Folder node named name is created under parent but
        /// is not added to parent.Children here. The method has no await, so the walk runs on the
        /// calling thread before the task is returned.
        /// </summary>
        public virtual async Task<(int generatedFolders, int generatedFiles, bool hitLimit)> CreateTree(string path, Action<UsbDirectory> action,
            string name = null, bool recursive = true, bool isRoot = false,
            UsbDirectory parent = null, Action<Exception> exceptionAction = null)
        {
            bool fileLimitHit = false;
            var storageStatistics = new StorageStatistics();
            try
            {
                UsbDirectory usbDirectory = null;

                if (isRoot)
                {
                    this.DirectoryTreeViewFactory.RootElementStr = path;
                    SetRootPath(path);
                    this.DirectoryTreeViewFactory.RootElement.Children = new ObservableCollection<UsbDirectory>();
                    
                    // RootDir is set only on the first root build; later root builds with another
                    // path keep that first DirectoryInfo, while RootElement and RootElementStr
                    // change.
                    if (this.DirectoryTreeViewFactory.RootDir == null)
                    {
                        this.DirectoryTreeViewFactory.RootDir = new DirectoryInfo(path);
                    }
                    
                    usbDirectory = this.DirectoryTreeViewFactory.RootElement;
                }
                else
                {
                    usbDirectory = new UsbDirectory(name, path, false, VirtualNodeType.Folder, parent);
                }

                // Folders are handled before files, so in every Children list the subfolders come
                // first and then the files, each group sorted by path.
                HandleDirectories(storageStatistics, recursive, usbDirectory);
                HandleFiles(storageStatistics, usbDirectory);

                // action runs only when no exception escapes the walk; hitting the limit does not
                // prevent it.
                action?.Invoke(usbDirectory);
            }
            catch (Exception ex)
            {
                // HandleException logs the exception and hands it to exceptionAction.
                this.HandleException(ex, exceptionAction);
            }
            // The counts come from storageStatistics even after an exception, so they cover the
            // part walked before the failure. Example: a start folder with two subfolders of three
            // files each, plus one file of its own, returns (2, 7, false) when
            // MaxAllowedFilesInFileStructure is above 9.
            return (storageStatistics.FolderCounter, storageStatistics.FileCounter, storageStatistics.FileLimitHit);
        }

        /// <summary>
        /// When this returns false, CreateChild builds no node and counts nothing.
        /// </summary>
        protected virtual bool CanCreate()
        {
            return true;
        }

        protected virtual void HandleException(Exception ex, Action<Exception> action)
        {
            LoggerService.LogError(ex);
            action?.Invoke(ex);
        }

        /// <summary>
        /// Returns true when parent.Path holds any file or subfolder. Unlike the listing methods it
        /// has no Hidden filter, so a folder that holds only hidden entries still reports children.
        /// </summary>
        protected virtual bool HasChildDirectories(UsbDirectory parent)
        {
            var directoryInfo = new DirectoryInfo(parent.Path);
            return directoryInfo.EnumerateFiles().Count() > 0 || directoryInfo.EnumerateDirectories().Count() > 0;
        }
        /// <summary>
        /// Builds the node for one folder or file and reports what it counted; for a folder in
        /// recursive mode it builds the whole subtree before returning. Exceptions are logged and
        /// swallowed, so a folder whose listing fails is still returned with the children built
        /// before the failure.
        /// </summary>
        private (UsbDirectory directoryUsbDir, int directoriesGenerated, int filesGenerated, bool fileLimitHit) CreateChild(UsbDirectory parent, string fileOrDir, bool isDir, StorageStatistics storageStatistics, bool recursive = true)
        {
            UsbDirectory directoryUsbDir = null;
            int directoriesGenerated = 0;
            int filesGenerated = 0;
            try
            {
                if (CanCreate())
                {
                    if (isDir)
                    {
                        directoriesGenerated++;
                        // Example with a limit of 100: after 60 folders and 39 files, 60 + 39 + 1
                        // = 100, so this folder sets the flag. The folder is still created, but
                        // every AddChildren call inside it returns at once, so its subtree stays
                        // empty.
                        storageStatistics.FileLimitHit = storageStatistics.FileLimitHit ||
                            (storageStatistics.FolderCounter + storageStatistics.FileCounter + 1 >= this.DirectoryTreeViewFactory.MaxAllowedFilesInFileStructure);
                        // The folder is counted here, before its subtree, so the limit checks
                        // below it include it; the caller does not count it again.
                        storageStatistics.FolderCounter++;

                        // The name is the text after the last backslash: E:\docs\reports gives
                        // reports. A path with no backslash is used whole, because LastIndexOf
                        // returns -1 and the substring then starts at 0.
                        directoryUsbDir = new UsbDirectory(
                        fileOrDir.Substring(fileOrDir.LastIndexOf(@"\") + 1), fileOrDir,
                        false, VirtualNodeType.Folder, parent);

                        directoryUsbDir.Children = new ObservableCollection<UsbDirectory>();

                        if (recursive)
                        {
                            HandleDirectories(storageStatistics, recursive, directoryUsbDir);
                            HandleFiles(storageStatistics, directoryUsbDir);
                        }
                        else
                        {
                            // Non-recursive mode leaves Children empty and only records whether
                            // the folder has content.
                            directoryUsbDir.HasChildren = HasChildDirectories(directoryUsbDir);
                        }
                    }
                    else
                    {
                        filesGenerated++;
                        // NewFiles counts files only; FileCounter is raised later by
                        // AddChildrenFiles, so the check below adds 1 for this file itself.
                        storageStatistics.NewFiles++;
                        storageStatistics.FileLimitHit = storageStatistics.FileLimitHit ||
                            (storageStatistics.FolderCounter + storageStatistics.FileCounter + 1 >= this.DirectoryTreeViewFactory.MaxAllowedFilesInFileStructure);
                        directoryUsbDir = new UsbDirectory(
                        fileOrDir.Substring(fileOrDir.LastIndexOf(@"\") + 1), fileOrDir,
                        false, VirtualNodeType.File, parent);
                    }

                }

            }
            catch (Exception ex)
            {
                LoggerService.LogError(ex);
            }

            // The flag is read from storageStatistics, so it reflects the limit state after the
            // whole subtree, not only this entry.
            return (directoryUsbDir, directoriesGenerated, filesGenerated, storageStatistics.FileLimitHit);
        }
        /// <summary>
        /// Each new node is the parent of its converted children; the top-level nodes get parent.
        /// </summary>
        public List<UsbDirectory> ConvertToUsbDirectories(List<VirtualFileSystemNode> virtualFileSystemNodes, UsbDirectory parent = null)
        {
            // Recurses once per level with no depth limit; each ID becomes the node's Path, and
            // every node starts unchecked.
            return virtualFileSystemNodes.Select(virtualFileSystemNode =>
            {
                var usbDirectory = new UsbDirectory()
                {
                    Name = virtualFileSystemNode.Name,
                    NodeType = virtualFileSystemNode.NodeType,
                    Path = virtualFileSystemNode.ID,
                    Parent = parent,
                    IsChecked = false,
                    HasChildren = virtualFileSystemNode.HasChildren,
                };
                usbDirectory.Children = new ObservableCollection<UsbDirectory>(this.ConvertToUsbDirectories(virtualFileSystemNode.Children.ToList(), usbDirectory));
                return usbDirectory;
            }).ToList();
        }

        /// <summary>
        /// A checked folder stands for its whole subtree and is not descended into. Checked
        /// children of an unchecked node are added here and may be added again when the recursion
        /// visits them, because this branch does not check Contains. Returns the list that the
        /// selections were added to.
        /// </summary>
        public List<UsbDirectory> GetSelectedUsbDirectories(List<UsbDirectory> usbDirectories, List<UsbDirectory> selectedUsbDirectories = null)
        {
            if (selectedUsbDirectories == null)
            {
                selectedUsbDirectories = new List<UsbDirectory>();
            }
            usbDirectories.ForEach(node =>
            {
                // A null IsChecked counts as not checked here, so such a folder is descended into.
                if (node.NodeType == VirtualNodeType.Folder && node.IsChecked == true)
                {
                    if (!selectedUsbDirectories.Contains(node))
                    {
                        selectedUsbDirectories.Add(node);
                    }
                }
                else
                {
                    // A checked file at the top level of usbDirectories falls into this branch and
                    // is not added itself; files are picked up only from their parent's Children.
                    selectedUsbDirectories.AddRange(node.Children.Where(q => q.IsChecked.HasValue && q.IsChecked.Value).ToList());
                    this.GetSelectedUsbDirectories(node.Children.ToList(), selectedUsbDirectories);
                }
            });
            return selectedUsbDirectories;
        }

        /// <summary>
        /// Only the name, the type and Path (as ID) are carried over; IsChecked, HasChildren and
        /// Parent are dropped, and children are converted recursively through SetChildren.
        /// </summary>
        public List<VirtualFileSystemNode> ConvertToVirtualFileSystem(List<UsbDirectory> usbDirectories)
        {
            return usbDirectories.Select(usbDirectory =>
            {
                var virtualFileSystemNode = new VirtualFileSystemNode()
                {
                    Name = usbDirectory.Name,
                    NodeType = usbDirectory.NodeType,
                    ID = usbDirectory.Path,
                };

                virtualFileSystemNode.SetChildren(this.ConvertToVirtualFileSystem(usbDirectory.Children.ToList()));
                return virtualFileSystemNode;
            }).ToList();
        }

        /// <summary>
        /// Works like the UsbDirectory overload but also copies the creation date, the modification
        /// date and the file size.
        /// </summary>
        public List<VirtualFileSystemNode> ConvertToVirtualFileSystem(List<SelectableVirtualFileSystemNode> selectableVirtualFileSystemNodes)
        {
            return selectableVirtualFileSystemNodes.Select(usbDirectory =>
            {
                var virtualFileSystemNode = new VirtualFileSystemNode()
                {
                    Name = usbDirectory.Name,
                    NodeType = usbDirectory.NodeType,
                    DateCreated = usbDirectory.DateCreated,
                    DateModified = usbDirectory.DateModified,
                    FileSize = usbDirectory.FileSize,
                    ID = usbDirectory.ID,
                };

                virtualFileSystemNode.SetChildren(this.ConvertToVirtualFileSystem(usbDirectory.Children.ToList()));
                return virtualFileSystemNode;
            }).ToList();
        }

        /// <summary>
        /// Returns one path per leaf, made of the names joined with / and starting with /. Example:
        /// A holding B holding file c, plus an empty top-level D, gives /A/B/c and /D; folder B
        /// gets no entry of its own.
        /// </summary>
        public List<string> CreatePathes(List<VirtualFileSystemNode> virtualFileSystemNodes, string parentName = null)
        {
            var pathes = new List<string>();
            virtualFileSystemNodes.ForEach(virtualFileSystemNode =>
            {
                this.CreatePath(pathes, virtualFileSystemNode);
            });
            return pathes;
        }

        /// <summary>
        /// Walks the subtree below parent and adds the full path of every leaf child to pathes.
        /// parentName is the path of parent itself, or null for a top-level node, whose path is
        /// then formed as / plus its Name. Returns parentName, which the caller uses as the child's
        /// finished path.
        /// </summary>
        private string CreatePath(List<string> pathes, VirtualFileSystemNode parent, string parentName = null)
        {
            // Only a top-level node with no children is a path by itself; nested leaves are added
            // by the caller's loop below.
            if (parent.Children.Count == 0 && parentName == null)
            {
                pathes.Add("/" + parent.Name);
            }
            parent.Children.ToList().ForEach(child =>
            {
                var path = this.CreatePath(pathes, child, (parentName ?? "/" + parent.Name) + "/" + child.Name);
                // A child with children was already expanded by the recursive call, so only leaves
                // are added here; the return only ends this lambda.
                if (child.Children.Count == 0)
                {
                    if (path != null)
                    {
                        pathes.Add(path);
                    }
                    return;
                }
            });
            
            return parentName;
        }
    }
}
