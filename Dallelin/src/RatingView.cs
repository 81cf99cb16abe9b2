using System;

namespace Dallelin
{
    using Vernacular;
    using Xamarin.Forms;

    /// <summary>
    /// Card for one received rating. Every child is rebuilt from Rating and HasButtons whenever
    /// either changes, or when the rating's Answer changes. Nothing is updated in place.
    /// </summary>
    public class RatingView : StackLayout
    {
        private RatingPictogramList icons;

        public RatingView()
        {
            this.Orientation = StackOrientation.Vertical;
            this.Spacing = 2;
            this.Padding = new Thickness(0);
            // Android gets a transparent card and other platforms get white, so the card takes the
            // list background only on Android.
            this.BackgroundColor = App.IsAndroid ? Color.Transparent : StyleGuide.WhiteColor;
            this.VerticalOptions = LayoutOptions.Start;
        }

        /// <summary>
        /// occurs when the answer button is clicked. 
        /// </summary>
        public event EventHandler ButtonClicked;

        /// <summary>
        /// Creates the view out of the model. 
        /// </summary>
        private void Rebuild()
        {
            // Clearing first makes each rebuild replace the card instead of appending to it. With
            // a null Rating the view ends up empty.
            this.Children.Clear();
            if (this.Rating != null)
            {
                // build controls dynamically

                // RATER NAME
                DallelinLabel nameLabel = new DallelinLabel
                {
                    FontSize = 15,
                    IsBold = true,
                    Text = Rating.RaterName,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                // RATE ICONS
                this.icons = new RatingPictogramList
                {
                    Rating = Rating,
                    HorizontalOptions = LayoutOptions.End
                };

                // TOP LINE
                StackLayout topLine = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children = { nameLabel, this.icons },
                    Margin = new Thickness(28, 7, 14, 1)
                };

                // DATE LABEL
                DallelinLabel dateLabel = new DallelinLabel
                {
                    FontSize = 15,
                    Text = Rating.Date.ToString("d"),
                    Margin = new Thickness(28, 1, 14, 1)
                };

                // FEEDBACK TEXT LABEL
                DallelinLabel feedBackLabel = new DallelinLabel
                {
                    TextColor = StyleGuide.MessageGrayColor,
                    FontSize = 15,
                    Text = Rating.Text,
                    Margin = new Thickness(28, 1, 14, 11)
                };

                // HEADER LABELS
                DallelinLabel headerLabelAnswer = new DallelinLabel
                {
                    TextColor = StyleGuide.BlackColor,
                    FontSize = 15,
                    IsItalic = true,
                    Margin = new Thickness(28, 3, 14, 0)
                };

                // ANSWER LABELS
                ShowMoreLabel answerLabel = new ShowMoreLabel
                {
                    TextColor = StyleGuide.MessageGrayColor,
                    FontSize = 15,
                    IsItalic = true,
                    Margin = new Thickness(28, 3, 14, 11)
                };

                // One button serves both roles. It says "React to feedback" when there is no
                // answer, and becomes a red "Delete" when an answer exists. ButtonClicked is
                // raised the same way in both cases, so the subscriber has to check
                // Rating.HasAnswer to tell them apart.
                DallelinButton pictogramButton = new DallelinButton
                {
                    Text = Catalog.GetString("React to feedback"),
                    Type = DallelinButtonType.Dark,
                    Margin = new Thickness(20),
                };
                // Clicks are re-raised as ButtonClicked with this card, not the button, as sender.
                pictogramButton.Clicked += this.ButtonAnswer_Clicked;

                BoxView separator = new BoxView
                {
                    BackgroundColor = StyleGuide.ControlGrayUnderlineLightened,
                    HeightRequest = 1,
                };

                // assemble and add all controls
                this.Children.Add(topLine);
                // Child order is fixed: top line, date, feedback text, the optional answer block,
                // and the separator last.
                this.Children.Add(dateLabel);
                this.Children.Add(feedBackLabel);

                if (Rating.HasAnswer)
                {
                    headerLabelAnswer.Text = Catalog.GetString("Answer to reaction");
                    // The answer is shown wrapped in double quotes.
                    answerLabel.ShowMoreText = "\"" + Rating.Answer + "\"";

                    this.Children.Add(headerLabelAnswer);
                    this.Children.Add(answerLabel);
                    // Expanding the answer changes the card's height. Only iOS needs the cell
                    // resized afterwards, so the handler is attached only there.
                    if (App.IsIos)
                    {
                        answerLabel.TextExpanded += this.LabelAnswer_TextExpanded;
                    }

                    if (this.HasButtons)
                    {
                        pictogramButton.Type = DallelinButtonType.Red;
                        pictogramButton.Text = Catalog.GetString("Delete");
                        this.Children.Add(pictogramButton);
                    }
                }
                else if (this.HasButtons && this.Rating.RatingValue != RatingValueEnum.Positive)
                {
                    // Without an answer, the react button is shown only when HasButtons is set and
                    // the rating is neutral or negative. Positive ratings never get it.
                    this.Children.Add(pictogramButton);
                }

                this.Children.Add(separator);
            }
        }

        /// <summary>
        /// Only a change of Answer rebuilds the card. Other property changes on the same Rating
        /// leave it as it is.
        /// </summary>
        void Rating_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Answer")
            {
                this.Rebuild();
                // The answer block adds or removes rows, so the cell height is recalculated after
                // the rebuild.
                this.ForceLayoutCellLengthRecalculation();
            }
        }

        private void ButtonAnswer_Clicked(object sender, EventArgs e)
        {            
            this.ButtonClicked?.Invoke (this, e);
        }

        /// <summary>
        /// Handles the TextExpanded event of the LabelAnswer control.
        /// This event handler is only subscribed on iOS.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LabelAnswer_TextExpanded(object sender, EventArgs e)
        {
            this.ForceLayoutCellLengthRecalculation();
        }

        /// <summary>
        /// Forces the cell length recalculation if Secondary screen is in a TableView
        /// </summary>
        private void ForceLayoutCellLengthRecalculation()
        {
            // On iOS devices the ViewCells' Height has to be set, this is done trough RatingViewCell.EstimateHeight().
            // Since Android doesn't "see" this property, this is done on iOS only.
            if (App.IsIos)
            {
                // The content is laid out first so it has its new size before the hosting cell is
                // asked to update.
                this.ForceLayout();
                // The cell is resized only when this view sits directly in a RatingViewCell.
                // Anywhere else only the layout is forced.
                if (this.Parent is RatingViewCell)
                {
                    (this.Parent as ViewCell).ForceUpdateSize();
                    (this.Parent as RatingViewCell).ResetSize();
                }
            }
        }

        #region BINDABLE PROPERTIES

        /// <summary>
        /// The rating property
        /// </summary>
        public static readonly BindableProperty RatingProperty = BindableProperty.Create (
                                                                     propertyName: "Rating",
                                                                     returnType: typeof(Rating),
                                                                     declaringType: typeof(RatingView),
                                                                     defaultValue: null,
                                                                     defaultBindingMode: BindingMode.OneWay,
                                                                     propertyChanged: RatingChanged);

        /// <summary>
        /// Handles the target property changes of "RatingProperty"
        /// </summary>
        /// <param name="bindable">The bindable object.</param>
        /// <param name="oldvalue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public static void RatingChanged (BindableObject bindable, object oldvalue, object newValue)
        {
            // By the time this handler runs, me.Rating already returns newValue.
            RatingView me = bindable as RatingView;
            Rating oldRating = oldvalue as Rating;
            if (oldRating != null)
            {
                oldRating.PropertyChanged -= me.Rating_PropertyChanged;
            }
            if (me.Rating != null)
            {
                // Removing before adding keeps exactly one handler when the same Rating instance
                // is assigned again.
                me.Rating.PropertyChanged -= me.Rating_PropertyChanged;
                me.Rating.PropertyChanged += me.Rating_PropertyChanged;
            }
            // Rebuild also runs for a null rating, which clears the card.
            me.Rebuild();
        }

        /// <summary>
        /// Gets or sets the rating.
        /// </summary>
        /// <value>The rating.</value>
        public Rating Rating
        {
            get {
                return (Rating) GetValue(RatingProperty);
            }
            set {
                SetValue(RatingProperty, value);
            }
        }

        /// <summary>
        /// The has buttons property
        /// </summary>
        public static readonly BindableProperty HasButtonsProperty = BindableProperty.Create (
                                                                         propertyName: "HasButtons",
                                                                         returnType: typeof(bool),
                                                                         declaringType: typeof(RatingView),
                                                                         defaultValue: false,
                                                                         defaultBindingMode: BindingMode.OneWay,
                                                                         propertyChanged: HasButtonsChanged);

        /// <summary>
        /// Handles the target property changes of "HasButtonsProperty"
        /// </summary>
        /// <param name="bindable">The bindable object.</param>
        /// <param name="oldvalue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public static void HasButtonsChanged (BindableObject bindable, object oldvalue, object newValue)
        {
            ((RatingView)bindable).Rebuild ();
        }

        /// <summary>
        /// gets or sets the value indicating whether this instance has buttons.
        /// </summary>
        /// <value><c>true</c> if this instance has buttons; otherwise, <c>false</c>.</value>
        public bool HasButtons
        {
            get {
                return (bool) GetValue(HasButtonsProperty);
            }
            set {
                SetValue(HasButtonsProperty, value);
            }
        }

        #endregion
    }
}
