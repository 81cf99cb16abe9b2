/*
 * A Label with a bindable OpenLinkNatively flag, true by default, and a LinkClicked event that
 * carries a URL string. The label does not detect clicks itself: LinkClicked fires only when other
 * code calls OnLinkClicked.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class BigLinkLabel : Label
    {
        public static readonly BindableProperty OpenLinkNativelyProperty = BindableProperty.Create(nameof(OpenLinkNatively), typeof(bool), typeof(BigLinkLabel), true, BindingMode.OneWay,
            propertyChanged: OpenLinkNativelyChanged);

        public static void OpenLinkNativelyChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            ((BigLinkLabel)bindable).OpenLinkNatively = (bool)newValue;
        }

        public event EventHandler<string> LinkClicked;

        public BigLinkLabel()
        {
            TextColor = StyleGuide.DefaultFontColor;
        }

        public void OnLinkClicked(string url)
        {
            // The null-conditional call does nothing when no handler has subscribed.
            LinkClicked?.Invoke(this, url);
        }

        public bool OpenLinkNatively
        {
            get { return (bool)GetValue(OpenLinkNativelyProperty); }
            set { SetValue(OpenLinkNativelyProperty, value); }
        }
    }
}
