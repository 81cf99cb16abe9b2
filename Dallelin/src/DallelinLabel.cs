/*
 * A Label whose look is chosen by its bindable Type. The constructor applies the style for the
 * default Normal type, and every later change of Type calls SetStyle again through TypeChanged.
 * IsBold, IsUnderlined and MaxLines are bindable values that SetStyle or callers set.
 * VernacularText translates its input before storing it as Text.
 */
using System;
using Vernacular;
using Xamarin.Forms;
namespace Dallelin
{
    public class DallelinLabel : Label
    {
        public DallelinLabel()
        {
            SetStyle();
        }
        /// <summary>
        /// Normal and Title each set several values, while any other type sets only size, color and
        /// margin. A branch leaves alone whatever it does not set, so switching from Title to
        /// Normal keeps the Title margin, and switching from Title to another type keeps bold,
        /// alignment and background.
        /// </summary>
        void SetStyle() {
            switch (Type)
            {
                case DallelinLabelType.Normal:
                    IsBold = false;
                    FontSize = StyleGuide.DefaultFontSize;
                    TextColor = StyleGuide.DefaultFontColor;
                    BackgroundColor = Color.Transparent;
                    break;
                case DallelinLabelType.Title:
                    IsBold = true;
                    FontSize = StyleGuide.TitleFontSize;
                    TextColor = StyleGuide.DarkBackgroundColor;
                    Margin = new Thickness(StyleGuide.LabelLeftMargin, 20, 0, 10);
                    VerticalTextAlignment = TextAlignment.Center;
                    BackgroundColor = Color.Transparent;
                    break;
                default:
                    FontSize = 12;
                    TextColor = StyleGuide.EntryHintColor;
                    Margin = new Thickness(21, 8, 21, 10);
                    break;
            }
        }

        public static readonly BindableProperty IsUnderlinedProperty = BindableProperty.Create(
            propertyName: "IsUnderlined",
            returnType: typeof(bool),
            declaringType: typeof(DallelinLabel),
            defaultValue: default(bool));

        public static readonly BindableProperty IsBoldProperty = BindableProperty.Create(
            propertyName: "IsBold",
            returnType: typeof(bool),
            declaringType: typeof(DallelinLabel),
            defaultValue: default(bool));

        public static readonly BindableProperty MaxLinesProperty = BindableProperty.Create(
            propertyName: "MaxLines",
            returnType: typeof(int),
            declaringType: typeof(DallelinLabel),
            defaultValue: default(int));

        public bool IsBold
        {
            set { SetValue(IsBoldProperty, value); }
            get { return (bool)GetValue(IsBoldProperty); }
        }
        public bool IsUnderlined
        {
            set { SetValue(IsUnderlinedProperty, value); }
            get { return (bool)GetValue(IsUnderlinedProperty); }
        }
        public int MaxLines
        {
            set { SetValue(MaxLinesProperty, value); }
            get { return (int)GetValue(MaxLinesProperty); }
        }

        /// <summary>
        /// A plain property, not bindable, so changing it raises no bindable change notification.
        /// </summary>
        public bool IsItalic { get; set; }
       
        /// <summary>
        /// Reads back the translated Text, not the key that was assigned.
        /// </summary>
        public string VernacularText
        {
            get
            {
                return Text;
            }
            set
            {
                Text = Catalog.GetString(value);
            }
        }

        public DallelinLabelType Type
        {
            get { return (DallelinLabelType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        public static readonly BindableProperty TypeProperty = BindableProperty.Create(
            propertyName: "Type",
            returnType: typeof(DallelinLabelType),
            declaringType: typeof(DallelinLabel),
            defaultValue: DallelinLabelType.Normal,
            propertyChanged: TypeChanged);

        /// <summary>
        /// Called by the property system when Type changes; restyles the label whose Type changed.
        /// </summary>
        public static void TypeChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            ((DallelinLabel)bindable).SetStyle();
        }

    }

}
