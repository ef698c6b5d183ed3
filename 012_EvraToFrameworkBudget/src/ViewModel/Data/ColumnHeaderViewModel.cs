/*
 * Describes one column header with a title, a flag for showing a remove button and an optional
 * CostSplitupCode. The remove command is supplied by the creator and typed to take a
 * ColumnHeaderViewModel, so one command can serve many headers.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class ColumnHeaderViewModel : ObservableObject
    {
        #region Properties

        private string _headerTitle;
        /// <summary>
        /// Headers show the remove button unless it is turned off.
        /// </summary>
        private bool _showRemoveButton = true;
        private CostSplitupCode? _ctsCode;
        private readonly RelayCommand<ColumnHeaderViewModel> _removeColumnCommand;
        public string ColumnId { get; set; }

        public string HeaderTitle
        {
            get { return _headerTitle; }
            set { Set(() => HeaderTitle, ref _headerTitle, value); }
        }

        public bool ShowRemoveButton
        {
            get { return _showRemoveButton; }
            set { Set(() => ShowRemoveButton, ref _showRemoveButton, value); }
        }
        public CostSplitupCode? CtsCode
        {
            get { return _ctsCode; }
            // Unlike the title and button flag, this setter raises no change notification, and
            // neither does ColumnId.
            set { _ctsCode = value; }
        }

        public RelayCommand<ColumnHeaderViewModel> RemoveColumnCommand
        {
            get { return _removeColumnCommand; }
        }
        #endregion

        public ColumnHeaderViewModel(string headerTitle, RelayCommand<ColumnHeaderViewModel> removeColumnCommand)
        {
            _headerTitle = headerTitle;
            _removeColumnCommand = removeColumnCommand;
        }
    }
}
