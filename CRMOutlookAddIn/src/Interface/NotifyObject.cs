using System.ComponentModel;

namespace CRMOutlookAddIn.Interface
{
    /// <summary>
    /// Base for objects that views bind to: subclasses call OnPropertyChanged from their setters.
    /// </summary>
    public abstract class NotifyObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
