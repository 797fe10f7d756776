/*
 * Signals too many scan tasks; detail, when given, follows a fixed prefix, otherwise a default
 * message is used.
 */
using System;

namespace mirovan.SecGate.Core.Exceptions
{
	public class ScanTaskLimitExceeded : Exception
	{
		public ScanTaskLimitExceeded() : base("Scan task limit has been exceeded!") { }

		public ScanTaskLimitExceeded(string message)
			: base($"Scan task limit exceeded: {message}") { }
	}
}
