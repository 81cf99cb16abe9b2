// Stand-in for Android.App.Dialog, AlertDialog, TimePickerDialog, DatePickerDialog, DialogFragment and FragmentManager.
// A shown dialog waits in Dialog.Showing (stand-in only) until it is hidden; the host can show it and press its buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.App {

	public class Dialog : Java.Lang.Object, IDialogInterface {
		// Stand-in hook: the dialogs on screen, oldest first.
		public static readonly List<Dialog> Showing = new List<Dialog> ();

		public Dialog (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public virtual void Show ()
		{
			lock (Showing)
				if (!Showing.Contains (this))
					Showing.Add (this);
		}

		public void Hide ()
		{
			lock (Showing)
				Showing.Remove (this);
		}

		public void Dismiss () => Hide ();
	}

	public class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	public class AlertDialog : Dialog {
		public const int ThemeHoloDark = 2;
		public const int ThemeHoloLight = 3;
		// Android's button ids: SetButton is the positive one, SetButton2 the negative, SetButton3 the neutral.
		public const int ButtonPositive = -1, ButtonNegative = -2, ButtonNeutral = -3;

		readonly SortedDictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)> ();

		protected AlertDialog (Context context) : base (context)
		{
		}

		public string Title { get; private set; }
		public string Message { get; private set; }
		public bool Cancelable { get; private set; } = true;

		// Stand-in hook: the buttons by id (ButtonPositive ...), with their texts.
		public IDictionary<int, string> Buttons {
			get {
				var texts = new SortedDictionary<int, string> ();
				foreach (var b in buttons)
					texts [b.Key] = b.Value.Text;
				return texts;
			}
		}

		public void SetTitle (string title) => Title = title;

		public void SetMessage (string message) => Message = message;

		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonPositive] = (text, handler);

		public void SetButton2 (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonNegative] = (text, handler);

		public void SetButton3 (string text, EventHandler<DialogClickEventArgs> handler) => buttons [ButtonNeutral] = (text, handler);

		// Stand-in hook: a tap on a button; as on Android the dialog closes and then the handler runs.
		public void PerformClick (int which)
		{
			var button = buttons [which];
			Dismiss ();
			button.Handler?.Invoke (this, new DialogClickEventArgs (which));
		}

		public class Builder : Java.Lang.Object {
			readonly Context context;
			string title, message;
			bool cancelable = true;

			public Builder (Context context)
			{
				this.context = context;
			}

			/// <summary>
			/// The theme id is ignored in this stub; on Android the builder styles its dialog with
			/// that theme.
			/// </summary>
			public Builder (Context context, int themeResId) : this (context)
			{
			}

			public Builder SetTitle (string title)
			{
				this.title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				this.message = message;
				return this;
			}

			public Builder SetCancelable (bool cancelable)
			{
				this.cancelable = cancelable;
				return this;
			}

			public AlertDialog Create () => new AlertDialog (context) { Title = title, Message = message, Cancelable = cancelable };
		}
	}

	public class TimePickerDialog : AlertDialog {
		/// <summary>
		/// The listener and the starting time are ignored in this stub, while Android's picker
		/// shows that time and calls the listener when one is set.
		/// </summary>
		public TimePickerDialog (Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base (context)
		{
		}

		public interface IOnTimeSetListener : Android.Runtime.IJavaObject {
			void OnTimeSet (Android.Widget.TimePicker view, int hourOfDay, int minute);
		}
	}

	public class DatePickerDialog : AlertDialog {
		/// <summary>
		/// The callback and the starting date are ignored here, unlike Android's picker.
		/// </summary>
		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base (context)
		{
		}

		public class DateSetEventArgs : EventArgs {
			public DateSetEventArgs (DateTime date)
			{
				Date = date;
			}

			public DateTime Date { get; }
		}
	}

	public class FragmentManager : Java.Lang.Object {
	}

	public class DialogFragment : Java.Lang.Object {
		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => null;

		public virtual void OnDismiss (IDialogInterface dialog)
		{
		}

		/// <summary>
		/// Does nothing in this stub; on Android this adds the fragment and shows the dialog from
		/// OnCreateDialog.
		/// </summary>
		public void Show (FragmentManager manager, string tag)
		{
		}
	}
}
