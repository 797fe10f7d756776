using System;
using System.Collections.ObjectModel;
using System.IO;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;
using mirovan.SecGate.Core.Services;

namespace mirovan.SecGate.Example
{
	/// <summary>
	/// The caller's logger: writes to the console.
	/// </summary>
	public class ConsoleLogger : ILoggerService
	{
		public void Info(string message) => Console.WriteLine(message);

		public void LogError(Exception ex) => Console.Error.WriteLine("log: " + ex.Message);

		public void LogError(string error) => Console.Error.WriteLine("log: " + error);
	}

	/// <summary>
	/// The caller's tree factory: plain properties that the tree helpers fill and read.
	/// </summary>
	public class DirectoryTreeViewFactory : IDirectoryTreeViewFactory
	{
		public int MaxAllowedFilesInFileStructure { get; set; } = 100000;
		public UsbDirectory RootElement { get; set; }
		public DirectoryInfo RootDir { get; set; }
		public string RootElementStr { get; set; }
		public ObservableCollection<UsbDirectory> UsbList { get; set; } = new ObservableCollection<UsbDirectory>();
	}
}
