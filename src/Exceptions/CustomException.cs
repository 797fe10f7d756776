using System;

namespace mirovan.SecGate.Core.Exceptions
{
	/// <summary>
	/// Base of the exceptions that carry a fixed message of their own.
	/// </summary>
	public class CustomException : Exception
	{
		public CustomException(string message) : base(message)
		{
		}

		public CustomException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
