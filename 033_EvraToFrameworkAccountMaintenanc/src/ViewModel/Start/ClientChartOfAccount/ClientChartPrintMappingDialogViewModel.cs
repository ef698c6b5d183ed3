/*
 * Dialog that lets the user pick PDF and/or Excel output for printing a mapping. Refresh takes a
 * callback from the parameter dictionary and preselects PDF. Print passes both choices to that
 * callback and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartPrintMappingDialogViewModel : BaseNavigationViewModel
    {
        private bool _isPdf;
        private bool _isExcel;
        private Action<bool, bool> _printSuccessfulAction;

        /// <summary>
        /// The command is re-evaluated only when the value actually changes, so Print's enabled
        /// state follows the checkboxes.
        /// </summary>
        public bool IsPdf { get { return _isPdf; } set { if (Set(() => IsPdf, ref _isPdf, value)) { RaiseCommandChanges(); } } }
        public bool IsExcel { get { return _isExcel; } set { if (Set(() => IsExcel, ref _isExcel, value)) { RaiseCommandChanges(); } } }

        #region [Commands]

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); } }
        #endregion [Commands]

        public ClientChartPrintMappingDialogViewModel() : base("Print Mapping", "Print Mapping", null)
        {
        }

        /// <summary>
        /// A null parameter leaves no callback and PDF unchecked, so Print stays disabled until a
        /// format is chosen.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                // The dictionary must contain "ActionAfterPrint" holding an Action<bool, bool>,
                // otherwise the lookup or the cast throws.
                _printSuccessfulAction = (Action<bool, bool>)parameters["ActionAfterPrint"];
                IsPdf = true;
            }

            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (PrintCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public bool CanPrint()
        {
            // Enabled when at least one output format is checked.
            return IsPdf || IsExcel;
        }

        public void Print()
        {
            
            if (_printSuccessfulAction != null)
            {
                // Arguments are in (pdf, excel) order. The dialog closes whether or not a callback
                // was set.
                _printSuccessfulAction(IsPdf,IsExcel);
            }
            CloseAfterSave();
            
        }
        public override void Cleanup()
        {
            if (_printSuccessfulAction != null)
            {
                // Releases the caller's callback so the dialog no longer references it after
                // cleanup.
                _printSuccessfulAction = null;
            }

            _printCommand = null;
            base.Cleanup();
        }
    }
}
