using System;

namespace Dallelin
{
	public static class DistanceApproximator
	{
		/// <summary>
		/// Great-circle distance in kilometres from the spherical law of cosines with an earth
		/// radius of 6371 km. Example: (0,0) to (0,1) gives about 111.2.
		/// </summary>
		public static double CalculateApproxDistance(double lat1, double lon1, double lat2, double lon2)//in coordinates: degrees
		{
			double fi1 = (lat1 * Math.PI) / 180;
			double lambd1 = (lon1 * Math.PI) / 180;
			double fi2 = (lat2 * Math.PI) / 180;
			double lambd2 = (lon2 * Math.PI) / 180;
			double deltLambd = lambd2 - lambd1;
			// Rounding can push the argument slightly above 1 for almost identical points, so
			// it is kept within [-1, 1] before Acos.
			double d = Math.Acos(Math.Min(1.0, Math.Max(-1.0, Math.Sin(fi1) * Math.Sin(fi2) + Math.Cos(fi1) * Math.Cos(fi2) * Math.Cos(deltLambd))));
			double distance = 6371 * d;
			return distance;
		}

	}
}
