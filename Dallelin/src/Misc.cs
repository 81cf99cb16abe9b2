/*
 * Holds a consent view model and a route-keyed lookup table. ContractModel copies a GDPR message's
 * question, summary, mode and id, and exposes two commands that set its acceptance state. Every
 * write to IsAccepted, including the one in the constructor, passes the old and new values to an
 * async callback without awaiting it. FeeMatrix is a Dictionary keyed by FeeMatrixKey objects.
 * Lookups by city names are done by linear scans that compare FromCity and ToCity strings. The int
 * and TimeSpan subclasses add only constructors and, for ints, invalid markers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Carries the previous and the new acceptance state to the callback given to ContractModel.
    /// </summary>
    public class AcceptedChangedEventArgs : EventArgs
    {
        public readonly AcceptedEnum OldValue;
        public readonly AcceptedEnum NewValue;

        public AcceptedChangedEventArgs(AcceptedEnum old, AcceptedEnum newv)
        {
            this.OldValue = old;
            this.NewValue = newv;
        }
    }

    public class ContractModel : BaseModel
    {
        private readonly Action<string> linkClickAction;
        /// <summary>
        /// Called on each IsAccepted write; its Task goes to Forget, so the setter returns before
        /// the callback finishes.
        /// </summary>
        private readonly Func<AcceptedChangedEventArgs, Task> acceptedSelectedAction;

        private AcceptedEnum isAccepted;
        public ObservableCollection<DallelinRadioGroupItem> Buttons { get; } = new ObservableCollection<DallelinRadioGroupItem>();

        public int Id;
        public ContractAcceptanceMode AcceptanceMode;

        public ContractModel(GDPRMessage contract, Action<string> linkClickAction, Func<AcceptedChangedEventArgs, Task> acceptedSelectedAction)
        {
            this.linkClickAction = linkClickAction;
            this.acceptedSelectedAction = acceptedSelectedAction;

            this.QuestionText = contract.Question;
            this.SummaryText = contract.Summary;

            AcceptanceMode = contract.AcceptanceMode;
            this.Id = contract.ContractId;

            // Button1 sets NotAccepted and Button2 sets Accepted, matching the negative and
            // positive texts added to Buttons at index 0 and 1, so the Add order below must stay
            // in step with these commands.
            this.Button1Command = new Command(() =>
            {
                IsAccepted = AcceptedEnum.NotAccepted;
            });

            this.Button2Command = new Command(() =>
            {
                IsAccepted = AcceptedEnum.Accepted;
            });

            // Assigning through the property fires the callback during construction, with OldValue
            // being the field's default and NewValue Unselected.
            IsAccepted = AcceptedEnum.Unselected;
            Buttons.Add(new DallelinRadioGroupItem { Text = contract.NegativeButtonText });
            Buttons.Add(new DallelinRadioGroupItem { Text = contract.PositiveButtonText });

            OnPropertyChanged(nameof(Buttons));
        }

        public AcceptedEnum IsAccepted
        {
            get
            {
                return isAccepted;
            }

            set
            {
                // There is no equality check, so writing the current value again still raises the
                // callback with equal old and new values.
                var oldValue = isAccepted;

                this.isAccepted = value;
                // With a null callback the new value is stored and nothing else happens.
                acceptedSelectedAction?.Invoke(new AcceptedChangedEventArgs(oldValue, this.isAccepted)).Forget();
            }
        }

        public string QuestionText { get; set; }

        public string SummaryText { get; set; }

        public ICommand Button1Command { get; private set; }

        public ICommand Button2Command { get; private set; }

        internal void LinkClicked(string args)
        {
            this.linkClickAction(args);
        }
    }

    // Simple container for the key of a fee matrix
    public class FeeMatrixKey
    {
        /// <summary>
        /// Matching in FeeMatrix scans these strings, so changing them after insertion changes
        /// which entry Set, Find and FindKey hit.
        /// </summary>
        public string FromCity;
        public string ToCity;

        public FeeMatrixKey(string fromCity, string toCity)
        {
            this.FromCity = fromCity;
            this.ToCity = toCity;
        }

        public string GetDebugString()
        {
            return this.FromCity + "-" + this.ToCity;
        }
    }

    /// <summary>
    /// FeeMatrixKey has no Equals or GetHashCode override, so keys compare by reference and
    /// indexing with a newly built key finds nothing; use Set, Find or FindKey to look up by city
    /// names.
    /// </summary>
    public class FeeMatrix<ValueType> : Dictionary<FeeMatrixKey, ValueType>
    {
        public FeeMatrix()
        {
        }

        public FeeMatrix(FeeMatrix<ValueType> elements)
        {
            // The copy holds the same key instances and values as the source.
            AddAll(elements);
        }

        // Adds all the elements to the class.
        public void AddAll(Dictionary<FeeMatrixKey, ValueType> values)
        {
            foreach (var e in values)
            {
                // Add throws if this exact key instance is present, but two key instances with
                // equal city names both go in.
                this.Add(e.Key, e.Value);
            }
        }

        /// <summary>
        /// Updates only an existing entry and returns false without adding one; the loop returns
        /// right after the write, so enumeration never continues over the changed dictionary.
        /// </summary>
        public bool Set(string from, string to, ValueType toValue)
        {
            foreach (var keyValuePair in this)
            {
                if (keyValuePair.Key.FromCity == from && keyValuePair.Key.ToCity == to)
                {
                    this[keyValuePair.Key] = toValue;
                    return true;
                }
            }

            // Couldn't find so returns false
            return false;
        }

        // Finds an element by 2 strings.The base class is a dictionary, but the key itself is not a string, it's a custom class instead,
        // hence the need to construct this function instead of using a native one.
        public bool Find(string from, string to, ref ValueType foundItem)
        {
            // The first match in enumeration order wins when several keys share the same names;
            // each call costs a full scan in the worst case.
            foreach (var keyValuePair in this)
            {
                if (keyValuePair.Key.FromCity == from && keyValuePair.Key.ToCity == to)
                {
                    // foundItem is left unchanged on a miss, so the caller's value survives when
                    // false is returned.
                    foundItem = keyValuePair.Value;
                    return true;
                }
            }

            // Couldn't find so returns false
            return false;
        }


        // Finds the whole key by two strings.
        public FeeMatrixKey FindKey(string from, string to)
        {
            foreach (var keyValuePair in this)
            {
                if (keyValuePair.Key.FromCity == from && keyValuePair.Key.ToCity == to)
                {
                    return keyValuePair.Key;
                }
            }

            // Couldn't find so returns null
            return null;
        }

        // Swap all the FromTo and ToFrom elements in all the keys.
        public FeeMatrix<ValueType> GetSwappedFromToInAllElements()
        {
            FeeMatrix<ValueType> ret = new FeeMatrix<ValueType>();

            foreach (var keyValuePair in this)
            {
                // A key Paris-Lyon holding 5 becomes a new key Lyon-Paris holding 5; since the new
                // keys are fresh instances, pairs A-B and B-A both carry over without a clash.
                ret.Add(new FeeMatrixKey(keyValuePair.Key.ToCity, keyValuePair.Key.FromCity), keyValuePair.Value);
            }

            return ret;
        }
    }

    public class FeeMatrixIntType : FeeMatrix<int>
    {
        /// <summary>
        /// Marks a route with no fee; InvalidDisplayedStringValue is the text shown for it.
        /// </summary>
        public const int InvalidValue = -1;
        public const string InvalidDisplayedStringValue = "-";

        public FeeMatrixIntType()
        {
        }

        public FeeMatrixIntType(FeeMatrix<int> elements) : base(elements)
        {
        }
    }

    public class FeeMatrixTimeType : FeeMatrix<TimeSpan>
    {

        public FeeMatrixTimeType()
        {
        }

        public FeeMatrixTimeType(FeeMatrix<TimeSpan> elements) : base(elements)
        {
        }
    }
}
