/*
 * Signals an invalid access token with one fixed message passed to CustomException.
 */
namespace mirovan.SecGate.Core.Exceptions
{
	public class AccessTokenInvalidException : CustomException
	{
		public AccessTokenInvalidException() : base("Provided access token is invalid!")
		{
		}
	}
}
