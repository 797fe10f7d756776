/*
 * String constants naming the private, group-share and data-transfer folder categories.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	public class CleanFolders
	{
		public const string PrivateFiles = "Private";
		public const string GroupsShare = "GroupsShare";
		public const string DataTransfer = "DataTransfer";
	}
}
