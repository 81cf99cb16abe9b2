using System;

using Android.Content;
using Android.OS;

namespace Dallelin.Droid
{
	/// <summary>
	/// Connection to FusedLocationBackgroundService. When Android connects the bound service, its binder is kept
	/// in Binder, marked bound, and ServiceConnected is raised; a lost connection marks it unbound.
	/// </summary>
	public class LocationServiceConnection : Java.Lang.Object, IServiceConnection
	{
		public event EventHandler<ServiceConnectedEventArgs> ServiceConnected = delegate { };

		public LocationServiceBinder Binder { get; set; }

		public LocationServiceConnection(LocationServiceBinder binder)
		{
			Binder = binder;
		}

		public void OnServiceConnected(ComponentName name, IBinder service)
		{
			var serviceBinder = service as LocationServiceBinder;
			if (serviceBinder != null)
			{
				Binder = serviceBinder;
				Binder.IsBound = true;
				ServiceConnected(this, new ServiceConnectedEventArgs() { Binder = service });
			}
		}

		public void OnServiceDisconnected(ComponentName name)
		{
			if (Binder != null)
			{
				Binder.IsBound = false;
			}
		}
	}
}
