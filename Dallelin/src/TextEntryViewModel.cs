/*
 * Edits one text value in either a single-line entry or a multi-line editor. Value and ValueEditor
 * both start with the old value. HandleSave passes whichever one IsEditor selects to the callback
 * and then closes the page.
 */
using System;
using System.Threading.Tasks;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
	public class TextEntryViewModel : BaseViewModel
	{
        #region Databinding

        string _value;
        public string Value
        {
            get { return _value; }
            set
            {
                if (value != _value)
                {
                    _value = value;
                    OnPropertyChanged(nameof(Value));
                }
            }
        }

		string _valueEditor;
		public string ValueEditor
		{
			get { return _valueEditor; }
			set
			{
				if (value != _valueEditor)
				{
					_valueEditor = value;
					OnPropertyChanged(nameof(ValueEditor));
				}
			}
		}

		string _hintDetailText;
		public string HintDetailText
		{
			get { return _hintDetailText; }
			set
			{
				if (value != _hintDetailText)
				{
					_hintDetailText = value;
					OnPropertyChanged(nameof(HintDetailText));
				}
			}
		}

		public bool IsEditor { get; set; }

        #endregion

		Action<string> _onNewValue;
        /// <summary>
        /// The callback runs before the pop, so the caller already has the new value when the page
        /// closes.
        /// </summary>
        public async Task HandleSave()
        {
			string newValue;
			if (IsEditor)
			{
				newValue = ValueEditor;
			}
			else
			{
				newValue = Value;
			}

			_onNewValue(newValue);
			await navigation.PopAsync();
        }

		public TextEntryViewModel(INavigation nav, string oldValue, string hintDetail, bool isEditor, Action<string> onNewValue)
        {
			_onNewValue = onNewValue;
            navigation = nav;
			IsEditor = isEditor;
			OnPropertyChanged(nameof(IsEditor));
			Value = oldValue;
			ValueEditor = oldValue;
			HintDetailText = hintDetail;
        }
	}
}
