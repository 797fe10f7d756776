/*
 * Running tally of a count and a size, where Add sums another tally in field by field, so (2, 100)
 * plus (3, 50) gives (5, 150).
 */
namespace mirovan.SecGate.Core.Models.DomainModels.App
{
	public class CountAndSize
	{
		public CountAndSize(long count = 0, long size = 0)
		{
			Count = count;
			Size = size;
		}

		public long Count { get; set; }
		public long Size { get; set; }

		public void Add(CountAndSize countAndSize)
		{
			Count += countAndSize.Count;
			Size += countAndSize.Size;
		}
	}
}
