using System.ComponentModel;

namespace Domain.entity
{
    /// <summary>
    /// Base of the LINQ to SQL entities: a key, a row version and change notification.
    /// </summary>
    public abstract class BasicEntity : INotifyPropertyChanged
    {
        public abstract int Id { get; set; }

        public abstract byte[] TimeStamp { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
