/*
 * Builds one message-box row and fills it through two bindable properties. ThreadObject writes the
 * partner picture, name, subject, date and packet icon. UnreadCount sets only the bold name and
 * the badge text. Both are static property-changed callbacks: each casts the bindable back to the
 * cell and writes into child views that the constructor creates once and keeps in readonly fields.
 */
using System;
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// One row of the message box: the partner's picture and name, the subject, the date of the
	/// thread, and a badge with the number of unread messages.
	/// </summary>
	public class DallelinMessageCell : ContentView
	{
		readonly CircleImage partnerImage;
		readonly DallelinLabel nameLabel, subjectLabel, dateLabel;
		readonly Image packetImage;
		readonly TextOnImageView unreadBadge;

		public DallelinMessageCell()
		{
			Padding = new Thickness(StyleGuide.ControlLeftMargin, 8, 10, 8);

			partnerImage = new CircleImage { Aspect = Aspect.AspectFill, WidthRequest = 50, HeightRequest = 50, VerticalOptions = LayoutOptions.Center };
			nameLabel = new DallelinLabel { FontSize = 16, LineBreakMode = LineBreakMode.TailTruncation, HorizontalOptions = LayoutOptions.StartAndExpand };
			dateLabel = new DallelinLabel { FontSize = 12, TextColor = StyleGuide.EntryHintColor, HorizontalOptions = LayoutOptions.End };
			subjectLabel = new DallelinLabel { TextColor = StyleGuide.MessageGrayColor, LineBreakMode = LineBreakMode.TailTruncation };
			packetImage = new Image { Source = StyleGuide.PacketDeliveryIcon, IsVisible = false, VerticalOptions = LayoutOptions.Center };
			unreadBadge = new TextOnImageView { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Center };

			// The row runs left to right: the round picture, a text column (name and date on one
			// line, the subject below), the packet icon and the unread badge. Only the text column
			// expands, so the other parts keep their requested widths.
			Content = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 12,
				Children =
				{
					partnerImage,
					new StackLayout
					{
						Spacing = 2,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Center,
						Children =
						{
							new StackLayout { Orientation = StackOrientation.Horizontal, Children = { nameLabel, dateLabel } },
							subjectLabel
						}
					},
					packetImage,
					unreadBadge
				}
			};
		}

		/// <summary>
		/// The default value is null, so the callback does not run until a thread is first bound.
		/// </summary>
		public static readonly BindableProperty ThreadObjectProperty = BindableProperty.Create(
			nameof(ThreadObject), typeof(MessageThread), typeof(DallelinMessageCell), null, propertyChanged: ThreadObjectChanged);

		public MessageThread ThreadObject
		{
			get { return (MessageThread)GetValue(ThreadObjectProperty); }
			set { SetValue(ThreadObjectProperty, value); }
		}

		public static readonly BindableProperty UnreadCountProperty = BindableProperty.Create(
			nameof(UnreadCount), typeof(int), typeof(DallelinMessageCell), 0, propertyChanged: UnreadCountChanged);

		/// <summary>
		/// Bound separately from ThreadObject, so the badge follows the thread's UnreadCount
		/// notifications without rebuilding the row.
		/// </summary>
		public int UnreadCount
		{
			get { return (int)GetValue(UnreadCountProperty); }
			set { SetValue(UnreadCountProperty, value); }
		}

		static void ThreadObjectChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var cell = (DallelinMessageCell)bindable;
			var thread = newValue as MessageThread;

			// A null thread clears every text and hides the packet icon. The badge is left alone,
			// because only UnreadCount sets it.
			if (thread == null)
			{
				cell.partnerImage.Source = null;
				cell.nameLabel.Text = "";
				cell.subjectLabel.Text = "";
				cell.dateLabel.Text = "";
				cell.packetImage.IsVisible = false;
				return;
			}

			// The picture URL is built from the partner's name at the small size, so it matches
			// the name shown beside it.
			cell.partnerImage.Source = GUIHelperTools.GetUserImageUrl(thread.PartnerName, GUIHelperTools.UserImageSize.small);
			cell.nameLabel.Text = thread.PartnerName;
			cell.subjectLabel.Text = thread.Subject;
			// "d" gives the short date pattern of the current culture.
			cell.dateLabel.Text = thread.ThreadDate.ToString("d");
			cell.packetImage.IsVisible = thread.IsPacket;
		}

		/// <summary>
		/// Unread threads get a bold name and the count in the badge; the badge hides itself at
		/// an empty text.
		/// </summary>
		static void UnreadCountChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var cell = (DallelinMessageCell)bindable;
			var count = (int)newValue;

			// A count of 3 shows a bold name and a badge reading "3". A count of 0 or less shows a
			// normal name and an empty badge.
			cell.nameLabel.IsBold = count > 0;
			cell.unreadBadge.Text = count > 0 ? count.ToString() : "";
		}
	}
}
