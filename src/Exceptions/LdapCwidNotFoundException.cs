/*
 * Reports that the given cwid was not found, quoting it in the message.
 */
using System;
namespace mirovan.SecGate.Core.Exceptions
{
	[Serializable]
	public class LdapCwidNotFoundException : Exception
	{
		public LdapCwidNotFoundException(string cwid) : base($"CWID ({cwid}) was not found")
		{
		}
	}
}
