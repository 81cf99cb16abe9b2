/*
 * Binder that carries a FusedLocationBackgroundService reference, so a client binding to that
 * service can reach it through Service. ServiceConnectedEventArgs passes such a binder along in an
 * event. IsBound is only set from outside this class.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Util;

namespace Dallelin.Droid
{
	[Android.Runtime.Register ("LocationServiceBinder")]
	public class LocationServiceBinder : Binder
	{
        protected FusedLocationBackgroundService service;
		public FusedLocationBackgroundService Service { get { return this.service; } }

		public Boolean IsBound { get; set; }

		public LocationServiceBinder (FusedLocationBackgroundService service)
		{
			this.service = service;
		}
	}

	public class ServiceConnectedEventArgs : EventArgs
	{
		public IBinder Binder { get; set; }
	}
}
