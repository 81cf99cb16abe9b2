using System;
using Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	/// <summary>
	/// Explains position sharing before the location permissions are asked; the answer goes to
	/// onResult, which also takes the page away.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PositionPermissionPage : DallelinPage
	{
		readonly Action<bool> onResult;

		public PositionPermissionPage(Action<bool> onResult)
		{
			this.onResult = onResult;
			InitializeComponent();
		}

		public void OnAcceptClicked(object sender, EventArgs args)
		{
			onResult(true);
		}

		public void OnDeclineClicked(object sender, EventArgs args)
		{
			onResult(false);
		}

		public void OnMoreInfoClicked(object sender, EventArgs args)
		{
			GUIHelperTools.DisplayWebInNewPage(Navigation, "", RegionalSettings.SendPositionHelpUrl).Forget();
		}
	}
}
