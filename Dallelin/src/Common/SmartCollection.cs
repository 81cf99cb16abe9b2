/*
 * ObservableCollection with bulk operations: AddRange, SyncWith and Reset each finish with one
 * Count, indexer and Reset notification after the individual Add and Remove events. Notify raises
 * the same three notifications without changing the collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;

namespace Common
{
	public class SmartCollection<T> : ObservableCollection<T>
	{
		public SmartCollection() : base()
		{
		}

		public SmartCollection(IEnumerable<T> collection) : base(collection)
		{
		}

		public SmartCollection(List<T> list) : base(list)
		{
		}

		/// <summary>
		/// sendNotification forces the final notifications even for an empty range. Otherwise they
		/// are raised only if at least one item was added.
		/// </summary>
		public void AddRange(IEnumerable<T> range, bool sendNotification = false)
		{
			var hasItems = sendNotification;
			foreach (var item in range)
			{
				Add(item);
				hasItems = true;
			}

			if (hasItems)
			{
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		/// <summary>
		/// Adds the items missing from this collection, then removes those not in range, using
		/// default equality. Duplicates in range are added once, because each check sees earlier
		/// adds.
		/// </summary>
		public void SyncWith(IEnumerable<T> range)
		{
			bool isChanged = false;

			foreach (T newitem in range.Where(elem => !Contains(elem)))
			{
				Add(newitem);
				isChanged = true;
			}

			// The snapshot made by ToList lets items be removed while looping.
			foreach (T olditem in this.Where(elem => !range.Contains(elem)).ToList())
			{
				Remove(olditem);
				isChanged = true;
			}

			if (isChanged)
			{
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		public void Notify()
		{
			OnPropertyChanged(new PropertyChangedEventArgs("Count"));
			OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		/// <summary>
		/// The final notifications are raised when the collection held items before clearing, even
		/// if range is empty.
		/// </summary>
		public void Reset(IEnumerable<T> range)
		{
			var notifyNeeded = this.Any();
			this.Clear();
			AddRange(range, notifyNeeded);
		}
	}
}
