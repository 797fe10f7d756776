namespace mirovan.SecGate.Core.Helpers
{
	/// <summary>
	/// Directory tree of the persistent MTP device.
	/// </summary>
	public interface IMtpDirectoryTreeViewHelper : IDirectoryTreeViewHelper
	{
	}
}
