using System.Threading;

namespace SearchLAN
{
	public partial class CListViewItemTag
	{
		private static long nArrivalCounter;

		/// <summary>
		/// The order in which the rows arrived, which "Arrange columns > none" restores. Tags are
		/// made as the rows arrive (results, loaded reports), so their making numbers them; search
		/// threads make them at the same time, hence Interlocked.
		/// </summary>
		public long nArrival = Interlocked.Increment(ref nArrivalCounter);
	}
}
