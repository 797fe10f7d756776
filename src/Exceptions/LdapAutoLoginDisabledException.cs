/*
 * Refuses automatic login for the given cwid, quoting it in the message and asking for a manual
 * logon.
 */
using System;
namespace mirovan.SecGate.Core.Exceptions
{
	[Serializable]
	public class LdapAutoLoginDisabledException : Exception
	{
		public LdapAutoLoginDisabledException(string cwid) : base($"AutoLogin disabled in server configuration! Denying access for ({cwid})! Retry with manual logon.")
		{
		}
	}
}
