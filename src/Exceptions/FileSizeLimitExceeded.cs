/*
 * Signals an oversized file; detail, when given, follows a fixed prefix, otherwise a default
 * message is used.
 */
using System;

namespace mirovan.SecGate.Core.Exceptions
{
	public class FileSizeLimitExceeded : Exception
	{
		public FileSizeLimitExceeded() : base("File size limit exceeded!") { }

		public FileSizeLimitExceeded(string message)
			: base($"File size limit exceeded: {message}") { }
	}
}
