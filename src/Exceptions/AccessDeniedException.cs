/*
 * Represents a refused access to a resource; a message, when given, is placed after a fixed
 * prefix.
 */
using System;

namespace mirovan.SecGate.Core.Exceptions
{
	public class AccessDeniedException : Exception
	{
		public AccessDeniedException() : base("Access denied to the specified resource!") { }

		public AccessDeniedException(string message)
			: base($"Access denied to resource: {message}") { }
	}
}
