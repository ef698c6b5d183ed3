/*
 * Lets the user pick PDF and/or Excel output in a print dialog, then reports the choice to a
 * callback supplied by the caller. Refresh must run first: it takes the callback from its
 * parameter dictionary and defaults to PDF. Print passes both flags to that callback and then
 * calls CloseAfterSave, while Cleanup drops the callback and the command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class PrintFixedAssetsDailogViewModel : BaseNavigationViewModel
    {
        #region VARIABLES
            bool _isPDF;
            bool _isExcel;


            Action<bool, bool> _printSuccessfulAction;

            RelayCommand _printCommand;
        #endregion

        #region PROPERTS
            /// <summary>
            /// Set returns true only when the value actually changes, so command state is re-raised
            /// only then; the two flags are independent, so both or neither may be set.
            /// </summary>
            public bool IsPDF { get { return _isPDF; } set { if (Set(() => IsPDF, ref _isPDF, value)) { RaiseCommandChanges(); } } }
            public bool IsExcel { get { return _isExcel; } set { if (Set(() => IsExcel, ref _isExcel, value)) { RaiseCommandChanges(); } } }

            public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }
        #endregion

        #region CONSTROCTOR
            public PrintFixedAssetsDailogViewModel() : base("Print", "Print")
            {
               
            }
        #endregion


        #region METHODS
            public void Print()
        {
                _printSuccessfulAction?.Invoke(IsPDF,IsExcel);  // Invoke the action if it is not null
               
                CloseAfterSave();
            }
        #endregion


        #region OVERRIDE METHODS
            protected override void Refresh(object parameter)
            {

            if (parameter != null)
            {
                Dictionary<string, object> parametersDictionay = parameter as Dictionary<string, object>;
                // The parameter must be a Dictionary<string, object> holding an Action<bool, bool>
                // under ActionAfterPrint, or this line throws.
                _printSuccessfulAction = (Action<bool, bool>)(parametersDictionay["ActionAfterPrint"]);
                IsPDF = true;
            }

            RaiseCommandChanges();

                base.Refresh(parameter);
            }

            public override void RaiseCommandChanges()
            {
            
            PrintCommand?.RaiseCanExecuteChanged();

                base.RaiseCommandChanges();
            }

            public override void Cleanup()
            {
            if (_printSuccessfulAction != null)
            {
                _printSuccessfulAction = null;

            }

            // The next read of PrintCommand builds a new command.
            _printCommand = null;

            base.Cleanup();
            }
        #endregion
    }
}
