// Stands in for the CarouselView.FormsPlugin control (not served here), in its simplest working form: it
// shows the item at Position through ItemTemplate, and a swipe moves Position to the next or previous item.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
	public enum CarouselViewOrientation
	{
		Horizontal,
		Vertical
	}

	public class CarouselViewControl : ContentView
	{
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CarouselViewControl), null, propertyChanged: OnItemsSourceChanged);
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselViewControl), null, propertyChanged: OnShownItemChanged);
		public static readonly BindableProperty PositionProperty = BindableProperty.Create(nameof(Position), typeof(int), typeof(CarouselViewControl), 0, BindingMode.TwoWay, propertyChanged: OnShownItemChanged);
		public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(CarouselViewOrientation), typeof(CarouselViewControl), CarouselViewOrientation.Horizontal, propertyChanged: (b, o, n) => ((CarouselViewControl)b).SetSwipes());
		/// <summary>
		/// Stored only. Unlike the plugin, this stub leaves no spacing between pages, draws no page
		/// indicators and never animates a move to another page.
		/// </summary>
		public static readonly BindableProperty InterPageSpacingProperty = BindableProperty.Create(nameof(InterPageSpacing), typeof(int), typeof(CarouselViewControl), 0);
		public static readonly BindableProperty ShowIndicatorsProperty = BindableProperty.Create(nameof(ShowIndicators), typeof(bool), typeof(CarouselViewControl), false);
		public static readonly BindableProperty AnimateTransitionProperty = BindableProperty.Create(nameof(AnimateTransition), typeof(bool), typeof(CarouselViewControl), true);

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public int Position { get => (int)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
		public CarouselViewOrientation Orientation { get => (CarouselViewOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
		public int InterPageSpacing { get => (int)GetValue(InterPageSpacingProperty); set => SetValue(InterPageSpacingProperty, value); }
		public bool ShowIndicators { get => (bool)GetValue(ShowIndicatorsProperty); set => SetValue(ShowIndicatorsProperty, value); }
		public bool AnimateTransition { get => (bool)GetValue(AnimateTransitionProperty); set => SetValue(AnimateTransitionProperty, value); }

		object shownItem;

		public CarouselViewControl()
		{
			SetSwipes();
		}

		void SetSwipes()
		{
			bool horizontal = Orientation == CarouselViewOrientation.Horizontal;
			GestureRecognizers.Clear();
			AddSwipe(horizontal ? SwipeDirection.Left : SwipeDirection.Up, 1);
			AddSwipe(horizontal ? SwipeDirection.Right : SwipeDirection.Down, -1);
		}

		void AddSwipe(SwipeDirection direction, int step)
		{
			var swipe = new SwipeGestureRecognizer { Direction = direction };
			swipe.Swiped += (sender, e) =>
			{
				int next = Position + step;
				if (next >= 0 && ItemsSource != null && next < ItemsSource.Cast<object>().Count())
				{
					Position = next;
				}
			};
			GestureRecognizers.Add(swipe);
		}

		static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var carousel = (CarouselViewControl)bindable;
			if (oldValue is INotifyCollectionChanged oldItems)
			{
				oldItems.CollectionChanged -= carousel.OnItemsChanged;
			}
			if (newValue is INotifyCollectionChanged newItems)
			{
				newItems.CollectionChanged += carousel.OnItemsChanged;
			}
			carousel.ShowItem(true);
		}

		static void OnShownItemChanged(BindableObject bindable, object oldValue, object newValue)
		{
			((CarouselViewControl)bindable).ShowItem(true);
		}

		void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// As the plugin's renderers do: a page inserted at or before the shown one moves Position on, so
			// the shown page stays in view.
			if (e.Action == NotifyCollectionChangedAction.Add && shownItem != null && e.NewStartingIndex <= Position)
			{
				Position += e.NewItems.Count;
			}
			ShowItem(false);
		}

		/// <summary>
		/// A Position past either end shows the nearest item. When only the list changed and the same item
		/// is still at Position, its view stays.
		/// </summary>
		void ShowItem(bool rebuild)
		{
			var items = ItemsSource?.Cast<object>().ToList();
			if (items == null || items.Count == 0 || ItemTemplate == null)
			{
				shownItem = null;
				Content = null;
				return;
			}
			object item = items[Math.Max(0, Math.Min(Position, items.Count - 1))];
			if (!rebuild && item == shownItem && Content != null)
			{
				return;
			}
			var view = (View)ItemTemplate.CreateContent();
			view.BindingContext = item;
			shownItem = item;
			Content = view;
		}
	}
}
