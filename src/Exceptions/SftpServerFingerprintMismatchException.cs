/*
 * Signals that the SFTP server's fingerprint did not match, so the server was not validated.
 */
namespace mirovan.SecGate.Core.Exceptions
{
	public class SftpServerFingerprintMismatchException : CustomException
	{
		public SftpServerFingerprintMismatchException() : base("SFTP server could not be validated (wrong server fingerprint)!")
		{
		}
	}
}
