using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;
using mirovan.SecGate.Core.Services;

namespace mirovan.SecGate.Core.Tests
{
	/// <summary>
	/// What the library's caller hands in: a logger that keeps the errors, and a tree factory.
	/// </summary>
	public class RecordingLogger : ILoggerService
	{
		public List<string> Errors { get; } = new List<string>();

		public void Info(string message)
		{
		}

		public void LogError(Exception ex) => Errors.Add(ex.Message);

		public void LogError(string error) => Errors.Add(error);
	}

	public class TreeFactory : IDirectoryTreeViewFactory
	{
		/// <summary>
		/// Defaults to 1000 files, well below the example caller's 100000; tests may set it.
		/// </summary>
		public int MaxAllowedFilesInFileStructure { get; set; } = 1000;
		public UsbDirectory RootElement { get; set; }
		public DirectoryInfo RootDir { get; set; }
		public string RootElementStr { get; set; }
		public ObservableCollection<UsbDirectory> UsbList { get; set; }
	}
}
