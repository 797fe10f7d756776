namespace mirovan.SecGate.Core.Helpers
{
	/// <summary>
	/// File queries on the persistent MTP device.
	/// </summary>
	public interface IMtpFileHelper : IFileHelper
	{
	}
}
