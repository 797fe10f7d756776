using System;

namespace mirovan.SecGate.Core.Exceptions
{
	[Serializable]
	public class LdapInvalidDomainUsernameException : Exception
	{
		public LdapInvalidDomainUsernameException(string domainUsername) : base("Invalid domain username (" + domainUsername + "). The expected format is domain\\username")
		{
		}
	}
}
