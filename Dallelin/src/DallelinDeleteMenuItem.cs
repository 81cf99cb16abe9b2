/*
 * Creates a destructive menu item labelled with the translated "Delete", using the plain English
 * word when the lookup throws.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dallelin
{
	public class DallelinDeleteMenuItem : MenuItem
	{
		static bool bugreported;

		public DallelinDeleteMenuItem()
		{
			IsDestructive = true;

			try
			{
				Text = Vernacular.Catalog.GetString("Delete");
			}
			catch (Exception exception)
			{
				// The static flag sends a crash report only for the first failure in the process;
				// later failures just fall back.
				if (!bugreported)
				{
					bugreported = true;
					var properties = new Dictionary<string, string> { { "language", LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage } };
					CrashTracking.HandleCrashWithReport(exception, properties);
				}
				Text = "Delete";
			}
		}
	}
}
