/*
 * Code-behind for a window that exposes a frame end type as a bindable property. The EndType
 * setter stores the value and then raises PropertyChanged so bound controls refresh.
 */
using System.Windows;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public UserControl1()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Starting value, used until EndType is first set.
        /// </summary>
        FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }


        public FensaRa.Revit.FramingExtensions4D.FramingJoins.FrameEndType EndType
        {
            get
            {
                return _endType;
            }
            set
            {
                _endType = value;
                // Raised on every set, even when the new value equals the old one.
                RaisePropertyChanged("EndType");
            }
        }
    }
}
