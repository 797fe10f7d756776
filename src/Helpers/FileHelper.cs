/*
 * Answers file-system questions for paths through Pri.LongPath. It gives the slash-separated
 * folder part of a path with its root removed, the file count and total size of a file or folder
 * with a callback for each file over a size limit, and a fixed value per file-system name. The
 * file-system calls sit in protected virtual methods, so a subclass can replace them without
 * changing the public logic.
 */
using System;
using System.Collections.Generic;
using System.IO;
using mirovan.SecGate.Core.Exceptions;
using Pri.LongPath;
using mirovan.SecGate.Core.Models.DomainModels.App;
using PMDirectory = Pri.LongPath.Directory;
using PMPath = Pri.LongPath.Path;

namespace mirovan.SecGate.Core.Helpers
{
    public class FileHelper : IFileHelper
    {
        protected virtual string GetDirectoryName(string path)
        {
            return PMPath.GetDirectoryName(path);
        }

        protected virtual string GetPathRoot(string path)
        {
            return PMPath.GetPathRoot(path);
        }

        protected virtual string[] GetFiles(string path, string pattern, SearchOption searchOption)
        {
            return PMDirectory.GetFiles(path, pattern, searchOption);
        }
        /// <summary>
        /// Example: E:\docs\a.txt has directory E:\docs and root E:\ (3 characters), which leaves
        /// docs and returns /docs; E:\a.txt leaves an empty string and returns /.
        /// </summary>
        public virtual string GetRelativePath(string fileOrFolderPath)
        {
            var directoryname = this.GetDirectoryName(fileOrFolderPath);
            var pathRoot = this.GetPathRoot(fileOrFolderPath);
            if (!string.IsNullOrEmpty(pathRoot))
            {
                // GetDirectoryName returns null for a bare root such as "E:\", which gives "/".
                directoryname = directoryname?.Remove(0, pathRoot.Length);
            }
            if (string.IsNullOrEmpty(directoryname))
            {
                return "/";
            }
            return "/" + directoryname.Replace("\\", "/");
        }

        protected virtual bool IsDirectoryExists(string fileOrFolderPath)
        {
            return PMDirectory.Exists(fileOrFolderPath);
        }

        protected virtual bool IsFileExists(string fileOrFolderPath)
        {
            return Pri.LongPath.File.Exists(fileOrFolderPath);
        }

        /// <summary>
        /// Handles one file: it always counts the file as one, and calls the callback only when a
        /// positive limit is set and the length is strictly greater than it.
        /// </summary>
        protected virtual CountAndSize InvokeFileSizeExceededIfNecessary(long singleFileSizeLimit, string fileOrFolderPath, Action<string, long> singleFileSizeLimitExceeded)
        {
            var length = this.GetFileLength(fileOrFolderPath);
            if (singleFileSizeLimit > 0 && length > singleFileSizeLimit)
            {
                singleFileSizeLimitExceeded(fileOrFolderPath, length);
            }
            return new CountAndSize(1, length);
        }

        protected virtual long GetFileLength(string fileOrFolderPath)
        {
            return new Pri.LongPath.FileInfo(fileOrFolderPath).Length;
        }
        public CountAndSize GetFileOrFolderSize(string fileOrFolderPath, long singleFileSizeLimit, Action<string, long> singleFileSizeLimitExceeded)
        {
            // The folder check comes first, so a folder path never takes the file branch; a path
            // that is neither yields a count and size of zero.
            if (this.IsDirectoryExists(fileOrFolderPath))
            {
                // AllDirectories includes the files in every subfolder, and the whole list is
                // fetched before any size is read.
                var files = this.GetFiles(fileOrFolderPath, "*.*", SearchOption.AllDirectories);
                var length = 0L;
                var fileCount = 0L;
                foreach (var file in files)
                {
                    var currentLength = GetFileLength(file);
                    length += currentLength;
                    fileCount++;
                    // A limit of 0 or less turns the check off; files over the limit still count
                    // toward the totals.
                    if (singleFileSizeLimit > 0 && currentLength > singleFileSizeLimit)
                    {
                        singleFileSizeLimitExceeded(file, currentLength);
                    }
                }
                return new CountAndSize(fileCount, length);
            }
            else if (this.IsFileExists(fileOrFolderPath))
            {
                return this.InvokeFileSizeExceededIfNecessary(singleFileSizeLimit, fileOrFolderPath, singleFileSizeLimitExceeded);
            }
            return new CountAndSize(0, 0);
        }

        public uint GetClusterSize(string fileSystem)
        {
            // Matching is exact and case-sensitive; any other name, null included, returns 0.
            switch (fileSystem)
            {
                case "NTFS":
                    return 4096u;
                case "FAT32":
                    return 16384u;
                case "FAT":
                    return 32768u;
                default:
                    return 0;
            }
        }
    }
}
