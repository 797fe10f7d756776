/*
 * File helper contract. Size lookup returns a CountAndSize and takes a per-file limit with a
 * callback taking a string and a long.
 */
using System;
using mirovan.SecGate.Core.Models.DomainModels.App;

namespace mirovan.SecGate.Core.Helpers
{
    public interface IFileHelper
    {
        string GetRelativePath(string fileOrFolderPath);
        CountAndSize GetFileOrFolderSize(string fileOrFolderPath, long singleFileSizeLimit, Action<string, long> singleFileSizeLimitExceeded);
        uint GetClusterSize(string fileSystem);
    }
}
