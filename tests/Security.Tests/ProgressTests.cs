/*
 * Checks that total progress is zero before initialization, then that it blends finished work with
 * the current object's progress.
 */
using mirovan.SecGate.Core.Models.DomainModels.App;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	public class ProgressTests
	{
		[Fact]
		public void TotalProgressWeighsTheCurrentObject()
		{
			var progress = new CurrentOperationProgress();
			Assert.Equal(0, progress.GetTotalProgressBasedOnObjectProgress(50));

			progress.InitOperationProgress(1000);
			progress.StartObjectProcessing(400);
			progress.FinishObjectProcessing(400);
			progress.StartObjectProcessing(200);

			// Expected 50 equals 400 finished plus half of 200, out of 1000.
			Assert.Equal(50, progress.GetTotalProgressBasedOnObjectProgress(50));
		}
	}
}
