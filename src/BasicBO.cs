using System.ComponentModel;

namespace Domain
{
    /// <summary>
    /// Base of the business objects: tells listeners which property changed.
    /// </summary>
    public abstract class BasicBO : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(System.String propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
