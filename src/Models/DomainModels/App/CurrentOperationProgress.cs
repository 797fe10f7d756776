namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	/// <summary>
	/// Tracks byte-based progress of one operation that spans several objects.
	/// </summary>
	public class CurrentOperationProgress
	{
		private double TotalExpectedBytes { get; set; }

		private double TotalProcessedBytes { get; set; }

		private double CurrentObjectExpectedBytes { get; set; }

		/// <summary>
		/// Initialize a new operation process, by specifying expected total bytes to process
		/// </summary>
		/// <param name="totalExpectedBytes">total expected bytes up to the end of the operation</param>
		public void InitOperationProgress(double totalExpectedBytes)
		{
			TotalExpectedBytes = totalExpectedBytes;
			TotalProcessedBytes = 0;
			CurrentObjectExpectedBytes = 0;
		}

		public void ResetOperationProgress()
		{
			TotalExpectedBytes = 0;
			TotalProcessedBytes = 0;
			CurrentObjectExpectedBytes = 0;
		}

		/// <summary>
		/// Sets the expected size of the current object, which weights its partial progress.
		/// </summary>
		public void StartObjectProcessing(double objectExpectedBytes)
		{
			CurrentObjectExpectedBytes = objectExpectedBytes;
		}

		/// <summary>
		/// Confirm finishing an object with the final size in bytes, so that calculating the percentage of whole operation progress can return accurate results
		/// </summary>
		/// <param name="objectProcessedBytes">Final size of the whole object</param>
		public void FinishObjectProcessing(double objectProcessedBytes)
		{
			// The object's final size is added rather than its expected size, so the total stays
			// accurate when the two differ.
			TotalProcessedBytes += objectProcessedBytes;
			CurrentObjectExpectedBytes = 0;
		}

		/// <summary>
		/// Use this method for calculating progress of percentage of whole operation progress
		/// </summary>
		/// <param name="objectProgressPercentage">Percentage of progress on processed object</param>
		/// <returns>Progress of whole process in percentage form</returns>
		public double GetTotalProgressBasedOnObjectProgress(double objectProgressPercentage)
		{
			// Avoids dividing by zero until InitOperationProgress has set a non-zero total.
			if (TotalExpectedBytes == 0)
				return 0;

			// Example: 1000 bytes expected, 400 done, current object of 200 bytes at 50% gives
			// (400 + 100) / 1000 * 100 = 50.
			return (TotalProcessedBytes + CurrentObjectExpectedBytes * objectProgressPercentage / 100) / TotalExpectedBytes * 100.0;
		}
	}
}
