/*
 * A Label that passes link clicks on to listeners. OnLinkClicked notifies both the LinkClicked
 * event and any bound LinkClickedCommand. Two bindable properties let the command and an
 * OpenLinkNatively flag be set through bindings.
 */
using System;

using Xamarin.Forms;


namespace Dallelin
{
	public class LinkLabel : Label
	{
		public event EventHandler<string> LinkClicked;

		public LinkLabel()
		{
			TextColor = StyleGuide.DefaultFontColor;
			FontSize = 14;
		}


		/// <summary>
		/// The event handlers receive the url, but the command is executed with a null parameter;
		/// each step is skipped when nothing is attached.
		/// </summary>
		public void OnLinkClicked(string url)
		{
			LinkClicked?.Invoke(this, url);

			LinkClickedCommand?.Execute(null);
		}

		public static readonly BindableProperty LinkClickedCommandProperty
		 = BindableProperty.Create("LinkClickedCommand", typeof(Command), typeof(LinkLabel), null, BindingMode.TwoWay);

		public Command LinkClickedCommand
		{
			get { return (Command)GetValue(LinkClickedCommandProperty); }
			set { SetValue(LinkClickedCommandProperty, value); }
		}

		/// <summary>
		/// OpenLinkNatively defaults to true and binds two-way.
		/// </summary>
		public static readonly BindableProperty OpenLinkNativelyProperty = BindableProperty.Create("OpenLinkNatively", typeof(bool), typeof(LinkLabel), true, BindingMode.TwoWay, null, OpenLinkNativelyChanged);

		public static void OpenLinkNativelyChanged(BindableObject bindable, object oldvalue, object newValue)
		{
			((LinkLabel)bindable).OpenLinkNatively = (bool)newValue;
		}

		public bool OpenLinkNatively
		{
			get { return (bool)GetValue(OpenLinkNativelyProperty); }
			set { SetValue(OpenLinkNativelyProperty, value); }
		}
	}
}
