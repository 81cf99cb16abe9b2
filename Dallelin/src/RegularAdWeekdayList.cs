/*
 * A vertical layout that turns a bound list of regular-ad weekdays into one row per day, with a
 * day-name button and a free-seats label. Assigning a new list calls Rebuild, which discards all
 * rows and creates them again. A tap on either part of a row runs the bound RegularDayCommand with
 * that day's car offer id.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using ImageCircle.Forms.Plugin.Abstractions;
using CarouselView.FormsPlugin.Abstractions;

namespace Dallelin
{
    public class RegularAdWeekdayList : StackLayout
    {
        public List<RegularAdWeekDayElement> RegularAdWeekDay
        {
            get { return (List<RegularAdWeekDayElement>)GetValue(RegularAdWeekDayProperty); }
            set { SetValue(RegularAdWeekDayProperty, value); }
        }

        /// <summary>
        /// The change callback fires only when a different list instance is assigned, so adding or
        /// removing items in the same list does not rebuild the rows.
        /// </summary>
        public static readonly BindableProperty RegularAdWeekDayProperty =
            BindableProperty.Create("RegularAdWeekDay", typeof(List<RegularAdWeekDayElement>), typeof(RegularAdWeekdayList), default(List<RegularAdWeekDayElement>), BindingMode.OneWay, null, RegularAdWeekDayPropertyChanged);

        public static void RegularAdWeekDayPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as RegularAdWeekdayList).Rebuild();
        }

        public Command RegularDayCommand
        {
            get { return (Command)GetValue(RegularDayCommandProperty); }
            set { SetValue(RegularDayCommandProperty, value); }
        }

        public static readonly BindableProperty RegularDayCommandProperty =
            BindableProperty.Create("RegularDayCommand", typeof(Command), typeof(RegularAdWeekdayList), default(Command), BindingMode.OneWay);


        /// <summary>
        /// Rows are stacked vertically with 10 units of spacing.
        /// </summary>
        public RegularAdWeekdayList()
        {
            Orientation = StackOrientation.Vertical;
            Spacing = 10;
        }

        /// <summary>
        /// Clears every row first, so a null list leaves the layout empty.
        /// </summary>
        void Rebuild()
        {
            Children.Clear();
            if (RegularAdWeekDay != null)
            {
                foreach (var element in RegularAdWeekDay)
                {
                    StackLayout sl = new StackLayout();
                    sl.Orientation = StackOrientation.Horizontal;
                    sl.HorizontalOptions = LayoutOptions.FillAndExpand;

                    // RegularDayCommand is read at tap time, so a command bound after the rows are
                    // built still works; if none is set, the tap does nothing.
                    var giveCommand = new Command(() => {
                        if (RegularDayCommand != null)
                        {
                            RegularDayCommand.Execute(element.CarOfferID);
                        }
                    });

                    DallelinButton button = new DallelinButton
                    {
                        Text = element.DayName,
                        Type = DallelinButtonType.Dark,
                        WidthRequest = 135,
                        HorizontalOptions = LayoutOptions.Start,
                        Command = giveCommand,
                    };
                    sl.Children.Add(button);

                    // The label expands to take the rest of the row and aligns its text right,
                    // opposite the fixed 135-wide button.
                    var freeLabel = new DallelinLabel
                    {
                        Text = GUIHelperTools.GetFreeSpacesString(element.FreeSeats),
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.End,
                        FontSize = 15
                    };
                    var giveCommand2 = new Command(() => {
                        if (RegularDayCommand != null)
                        {
                            RegularDayCommand.Execute(element.CarOfferID);
                        }
                    });
                    // The label gets its own tap recognizer with the same action as the button, so
                    // tapping anywhere on the row opens the same offer.
                    freeLabel.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = giveCommand2
                    });
                    sl.Children.Add(freeLabel);
                    Children.Add(sl);
                }
            }
        }
    }
}
