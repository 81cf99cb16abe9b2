/*
 * Holds trip times and distances as fee matrices, created empty in the constructor, plus one
 * from-to distance in km.
 */
namespace Dallelin
{
	public class TripInfo
	{
		public FeeMatrixTimeType TripTimes;
		public FeeMatrixIntType TripDistancesInKm;
		public int FromToDistanceInKm;

		public TripInfo()
		{
			TripTimes = new FeeMatrixTimeType();
			TripDistancesInKm = new FeeMatrixIntType();
		}
	}

}
