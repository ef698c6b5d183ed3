using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.PrintQuote
{
    /// <summary>
    /// Screen shown before a supplier quote is printed when the order has notes: it shows the
    /// notes and asks whether they go into the printed quote; the answer is handed to the caller,
    /// which prints.
    /// </summary>
    public class PrintSupplierQuoteViewModel : BaseNavigationViewModel
    {
        #region Properties
        private Action<bool> _includeOrderNotes;

        private string _orderNotes;
        public string OrderNotes
        {
            get { return _orderNotes; }
            set { Set(() => OrderNotes, ref _orderNotes, value); }
        }

        private bool _isIncludeOrderNotes = true;
        public bool IsIncludeOrderNotes
        {
            get { return _isIncludeOrderNotes; }
            set { Set(() => IsIncludeOrderNotes, ref _isIncludeOrderNotes, value); }
        }
        #endregion

        #region Ctor
        public PrintSupplierQuoteViewModel() : base("Print Quote", "Print Quote")
        {
        }
        #endregion

        #region Commands
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get => _printCommand ?? (_printCommand = new RelayCommand(Print));
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Hands the choice to the caller, which prints, and closes the screen.
        /// </summary>
        private void Print()
        {
            var includeOrderNotes = _includeOrderNotes;
            CloseAfterSave();
            includeOrderNotes?.Invoke(IsIncludeOrderNotes);
        }
        #endregion

        #region Overrides
        public override Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> input = parameter as Dictionary<string, object>;
            if (input != null)
            {
                _includeOrderNotes = input["Action"] as Action<bool>;
                OrderNotes = input["OrderNotes"] as string;
            }

            return Task.CompletedTask;
        }

        public override void Cleanup()
        {
            _includeOrderNotes = null;
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
