/*
 * Holds one node of a directory tree as settable properties, linked up through Parent and down
 * through Children; HasChildren is a flag set on its own, apart from the Children collection.
 */
using System.Collections.ObjectModel;
using mirovan.SecGate.Core.Enums;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	/// <summary>
	/// One node of a USB directory tree: the root, a folder or a file. Children is never null.
	/// </summary>
	public class UsbDirectory
	{
		private ObservableCollection<UsbDirectory> _children = new ObservableCollection<UsbDirectory>();

		public UsbDirectory()
		{
		}

		public UsbDirectory(string name, string path, bool? isChecked, VirtualNodeType nodeType,
			UsbDirectory parent = null, ObservableCollection<UsbDirectory> children = null)
		{
			Name = name;
			Path = path;
			IsChecked = isChecked;
			NodeType = nodeType;
			Parent = parent;
			Children = children;
		}

		public string Name { get; set; }
		public string Path { get; set; }
		public bool? IsChecked { get; set; }
		public VirtualNodeType NodeType { get; set; }
		public UsbDirectory Parent { get; set; }
		public bool HasChildren { get; set; }

		public ObservableCollection<UsbDirectory> Children
		{
			get => _children;
			// Turning null into a new empty collection means the constructor's default of null
			// children, or any later null assignment, still leaves Children safe to read and add
			// to without a null check.
			set => _children = value ?? new ObservableCollection<UsbDirectory>();
		}
	}
}
