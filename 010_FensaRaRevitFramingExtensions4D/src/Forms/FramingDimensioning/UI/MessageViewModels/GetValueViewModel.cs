/*
 * A text-entry dialog model whose OK command, which closes the view with true, is enabled only
 * while the value differs from the initial one, is not in the reserved list, and passes
 * FileNameUtils.IsFileNameValid. Each set of Value raises PropertyChanged, and the handler
 * forwards that to OkCommand so its enabled state is re-evaluated.
 */
using FensaRa.Wpf.Extensions.Base;
using FensaRa.Revit.Extentions.Utilities;
using FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using System.Linq;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        private string _initialValue;
        private string _value;
        private string[] _reservedValues;

        /// <summary>
        /// With an empty initial value, OK stays disabled until the text changes from empty.
        /// </summary>
        public GetValueViewModel() : this("") { }

        /// <summary>
        /// Matching is exact and case-sensitive through Linq Contains. Setting the list raises no
        /// CanExecuteChanged, so it applies from the next Value change.
        /// </summary>
        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        }

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;

            // This first set happens before the handler is attached, so it never touches OkCommand
            // before that command exists.
            Value = _initialValue;

            InitializeCommands();
            InitializeHandlers();
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        public RelayCommand OkCommand { get; private set; }

        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            // Example: initial "A", reserved ["B"]: "B" and "A" are refused, while "C" depends on
            // the file-name check.
            if(_reservedValues != null &&
                _reservedValues.Contains(_value))
            {
                return false;
            }

            return _initialValue != Value && 
                FileNameUtils.IsFileNameValid(_value, false);
        }

        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            this.PropertyChanged += (s, e) =>
            {
                if(e.PropertyName == nameof(Value))
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }
    }
}
