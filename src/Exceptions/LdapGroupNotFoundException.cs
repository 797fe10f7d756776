/*
 * Reports that a group is missing, quoting the given iamGroup value in the message.
 */
using System;

namespace mirovan.SecGate.Core.Exceptions
{
	public class LdapGroupNotFoundException : Exception
	{
		public LdapGroupNotFoundException(string iamGroup) : base($"IAM Group ({iamGroup}) was not found")
		{
		}
	}
}
