using System;
using System.Collections.Generic;
using mirovan.SecGate.Core.Enums;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	/// <summary>
	/// One node of a virtual file system; ID is its path. Children are set through SetChildren.
	/// </summary>
	public class VirtualFileSystemNode
	{
		public string Name { get; set; }
		public string ID { get; set; }
		public VirtualNodeType NodeType { get; set; }
		public DateTime DateCreated { get; set; }
		public DateTime DateModified { get; set; }
		public long FileSize { get; set; }
		public bool HasChildren { get; set; }
		public List<VirtualFileSystemNode> Children { get; private set; } = new List<VirtualFileSystemNode>();

		public void SetChildren(List<VirtualFileSystemNode> children)
		{
			Children = children ?? new List<VirtualFileSystemNode>();
		}
	}

	/// <summary>
	/// A node that also records the kind of root folder it lies in.
	/// </summary>
	public class VirtualFileSystemNodeWithRootFolderType : VirtualFileSystemNode
	{
		public RootFolderType RootFolderType { get; set; }
	}

	/// <summary>
	/// A node as the user selects it, with children of its own kind.
	/// </summary>
	public class SelectableVirtualFileSystemNode
	{
		public string Name { get; set; }
		public string ID { get; set; }
		public VirtualNodeType NodeType { get; set; }
		public DateTime DateCreated { get; set; }
		public DateTime DateModified { get; set; }
		public long FileSize { get; set; }
		public List<SelectableVirtualFileSystemNode> Children { get; set; } = new List<SelectableVirtualFileSystemNode>();
	}
}
