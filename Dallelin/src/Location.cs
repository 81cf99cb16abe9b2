/*
 * Coordinate keeps latitude and longitude normalized in its property setters, so its constructor
 * and arithmetic operators always yield values in range, while Location adds altitude, course,
 * accuracy, speed and time and compares them within fixed tolerances.
 */
using System;

namespace Dallelin
{
	public class LocationQoS
	{
		public float DesiredAccuracy { get; set; }
		public float WorstAccuracy { get; set; }
		public float MinimumDistance { get; set; }
		public float MaximumAge { get; set; }
	}

	public class Coordinate : IEquatable<Coordinate>
	{
		public const double R = 6371.009;

		double latitude;
		public double Latitude { 
			get { return latitude; } 
			// Folds any angle into [-90, 90], like walking over a pole: 100 becomes 80, 200
			// becomes -20 and 300 becomes -60.
			set
			{
				var v = WrapTo360(value);
				if (v > 270)
				{
					latitude = v - 360;
					return;
				}
				if (v > 90)
				{
					latitude = 180 - v;
					return;
				}
				latitude = v;
			}
		}

		double longitude;
		public double Longitude { 
			get { return longitude; } 
			set
			{
				// Shifts the angle into [-180, 180): 190 becomes -170 and 180 becomes -180.
				longitude = WrapTo180(value);
			}
		}

		public Coordinate()
		{
		}

		public Coordinate(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		double WrapTo360(double degrees)
		{
			// C# % keeps the dividend's sign, so the extra +360 is needed: -30 % 360 gives -30,
			// and the rest turns it into 330.
			return (degrees % 360 + 360) % 360;
		}

		double WrapTo180(double degrees)
		{
			var v = WrapTo360(degrees);
			return v < 180 ? v : v - 360d;
		}

		public bool Equals(Coordinate other)
		{
			// Relative tolerance of 0.1%; identical values always compare equal, including a zero
			// latitude or longitude.
			return (this.Latitude == other.Latitude || Math.Abs(this.Latitude - other.Latitude) / Math.Abs(this.Latitude) < 0.001) && (this.Longitude == other.Longitude || Math.Abs(this.Longitude - other.Longitude) / Math.Abs(this.Longitude) < 0.001);
		}

		public double TwoNorm()
		{
			// Plain Euclidean length in degrees, not a distance on the sphere.
			return Math.Sqrt(Latitude * Latitude + Longitude * Longitude);
		}

		public static Coordinate operator + (Coordinate c1, Coordinate c2)
		{
			// Sums pass through the constructor and wrap again, so latitudes of 60 plus 50 give
			// 70.
			return new Coordinate(c1.Latitude + c2.Latitude, c1.Longitude + c2.Longitude);
		}

		public static Coordinate operator - (Coordinate c1, Coordinate c2)
		{
			return new Coordinate(c1.Latitude - c2.Latitude, c1.Longitude - c2.Longitude);
		}

		public static Coordinate operator * (double scalar, Coordinate c)
		{
			return new Coordinate(scalar * c.Latitude, scalar * c.Longitude);
		}
	}

	public class Location : IEquatable<Location>
	{
		public Coordinate Coordinate { get; set; }
		public float Altitude { get; set; }
		public float Course { get; set; }
		public float HorizontalAccuracy { get; set; }
		public float Speed { get; set; }
		public DateTime Timestamp { get; set; }

		public bool Equals(Location other)
		{

			// Course differences are taken modulo 360, so 0 and 360 match, and timestamps must lie
			// within 1 ms of each other.
			return this.Coordinate.Equals(other.Coordinate) &&
				Math.Abs(this.Altitude - other.Altitude) < 1e-08 &&
				(Math.Abs(this.Course - other.Course) % 360) < 1e-08 &&
				Math.Abs(this.HorizontalAccuracy - other.HorizontalAccuracy) < 1e-08 &&
				Math.Abs(this.Speed - other.Speed) < 1e-08 &&
				(Math.Abs((this.Timestamp - other.Timestamp).TotalMilliseconds) < 1);
		}
	}
}
