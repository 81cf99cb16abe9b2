/*
 * Extends DallelinButton with a bindable ImageVisible flag, false by default and bound two-way,
 * and gives every new instance the Light button type.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
	public class DallelinButtonWithImage : DallelinButton
	{
        /// <summary>
        /// Two-way binding lets a value set on the control flow back to the bound source as well as
        /// from it.
        /// </summary>
        public static readonly BindableProperty ImageVisibleProperty = BindableProperty.Create(
        propertyName: "ImageVisible",
        returnType: typeof(bool),
        declaringType: typeof(DallelinButtonWithImage),
        defaultValue:false,
        defaultBindingMode: BindingMode.TwoWay,
        propertyChanged: ImageVisibleChanged);
        
        public DallelinButtonWithImage()
		{
            this.Type = DallelinButtonType.Light;
		}

        public static void ImageVisibleChanged(BindableObject bindable, object oldvalue, object newValue)
        {
        }

        public bool ImageVisible
        {
            // The cast assumes the stored value is a bool, which the declared return type and
            // false default provide.
            get { return (bool)GetValue(ImageVisibleProperty); }
            set { SetValue(ImageVisibleProperty, value); }
        }

	}
}
