/*
 * Rejects a badly formed cwid, quoting it and stating that the format should be a plain username.
 */
using System;

namespace mirovan.SecGate.Core.Exceptions
{
	[Serializable]
	public class LdapInvalidCwidException : Exception
	{
		public LdapInvalidCwidException(string cwid) : base($"Invalid CWID ({cwid})! The format should be 'username'")
		{
		}
	}
}
