/*
 * Signals an empty PowerShell script with one fixed message passed to CustomException.
 */
namespace mirovan.SecGate.Core.Exceptions
{
	public class PsScriptEmptyException : CustomException
	{
		public PsScriptEmptyException() : base("PowerShell script is empty")
		{
		}
	}
}
