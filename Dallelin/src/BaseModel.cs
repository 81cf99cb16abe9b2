using System.ComponentModel;

namespace Dallelin
{
    /// <summary>
    /// Base of the bindable data classes; raises PropertyChanged for the name given.
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
