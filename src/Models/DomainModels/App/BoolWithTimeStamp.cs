/*
 * Pairs a boolean value with the DateTime it belongs to; the constructor sets both and they stay
 * writable.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	public class BoolWithTimeStamp
	{
		public BoolWithTimeStamp(bool value, DateTime timeStamp)
		{
			Value = value;
			TimeStamp = timeStamp;
		}

		public bool Value { get; set; }

		public DateTime TimeStamp { get; set; }
	}
}
