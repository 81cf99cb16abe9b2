/*
 * Sends the rated user's reply to a rating. A blank text is refused. Otherwise the reply goes to
 * the server, is added to the Rating and the page closes, with IsLoading raised while the request
 * runs.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	/// <summary>
	/// The rated user answers a rating; the answer is shown under the rating once sent.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewRatingReplyPage : DallelinPage
	{
		public NewRatingReplyPage(Rating rating)
		{
			Rating = rating;
			// XAML bindings resolve against this page itself.
			BindingContext = this;
			InitializeComponent();
		}

		public Rating Rating { get; private set; }
		public string ReplyText { get; set; } = "";
		public bool IsLoading { get; private set; }

		public async void OnSendClicked(object sender, EventArgs args)
		{
			if (string.IsNullOrWhiteSpace(ReplyText))
			{
				await ErrorReturned(GUIHelperTools.ValidationErrorString);
				return;
			}

			SetLoading(true);
			try
			{
				await RatingManager.Instance.SendRatingReply(new SendRatingReplyMessage { RatingID = Rating.ID, Answer = ReplyText });
				// The reply is added to the local Rating only after the server accepted it, so a
				// failed send leaves the rating unchanged.
				Rating.NewAnswer(ReplyText);
				await Navigation.PopAsync();
			}
			catch (Exception ex)
			{
				Logger.LogServerResponse<DefaultLogFilter>(ex);
				await ErrorReturned(GUIHelperTools.GetServerErrorString(ex));
			}
			finally
			{
				SetLoading(false);
			}
		}

		void SetLoading(bool loading)
		{
			IsLoading = loading;
			// IsLoading raises no change event of its own, so bindings see the new value only
			// through this call.
			OnPropertyChanged(nameof(IsLoading));
		}
	}
}
