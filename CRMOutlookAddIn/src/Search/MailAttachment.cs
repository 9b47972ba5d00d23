/*
 * Wraps one mail attachment for a bindable list, holding a size and a selection flag that starts
 * checked; changing Selected raises PropertyChanged so bound views refresh.
 */
using System.ComponentModel;

namespace CRMOutlookAddIn.Search
{
    public class MailAttachment : INotifyPropertyChanged
    {
        public int UniqueIndex;
        public int FileSizeValue;
        public bool SelectedValue = true;
       
        public MailAttachment()
        {

        }

        /// <summary>
        /// Raises PropertyChanged for the given property name; with no subscribers it does nothing.
        /// </summary>
        public void UpdateProperty(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Selected
        {
            get
            {
                return SelectedValue;
            }
            set 
            {
                SelectedValue = value;
                UpdateProperty("Selected");
            }
        }

        public string FileName { get; set; }
        public string FileSize
        {
            get
            {
                // FileSizeValue is divided by 1024 and formatted with two decimals in the current
                // culture, so 1536 gives "1.50" and 500 gives "0.49".
                return (FileSizeValue / (float)1024).ToString("0.00");
            }
        }
        #endregion
    }
}
