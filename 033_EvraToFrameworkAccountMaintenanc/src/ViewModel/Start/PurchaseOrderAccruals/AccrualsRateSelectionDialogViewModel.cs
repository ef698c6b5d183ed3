/*
 * Lets a dialog return a single yes/no rate choice to whoever opened it. The opener passes Refresh
 * a dictionary whose "PrintReport" entry is a callback taking a bool. SaveCommand runs Save, which
 * calls that callback with IsCustomisedRate and then closes the dialog. Refresh has to run before
 * Save, or the choice goes nowhere.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PurchaseOrderAccruals
{
    public class AccrualsRateSelectionDialogViewModel : BaseNavigationViewModel
    {

        #region Fields

        private bool _isCustomisedRate;
        /// <summary>
        /// Callback taken from the Refresh parameter. It stays null when the key is missing or the
        /// value is not an Action&lt;bool&gt;, and then Save only closes the dialog.
        /// </summary>
        Action<bool> _printReport;
        #endregion

        #region Public Properties

        public bool IsCustomisedRate
        {
            get { return _isCustomisedRate; }
            set { base.Set(() => this.IsCustomisedRate, ref this._isCustomisedRate, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save)); }
        }

        #endregion


        #region Constructor

        public AccrualsRateSelectionDialogViewModel() : base("Accruals Rate Selection", "Accruals Rate Selection", null)
        {
            // The dialog starts with the customised rate chosen, so saving without touching it
            // passes true to the callback.
            IsCustomisedRate = true;
        }

        #endregion

        #region Protected methods

        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                
                    if (parameterDictionary.ContainsKey("PrintReport"))
                    {
                        // The 'as' cast gives null for a value of any other type, and that leaves
                        // no callback.
                        _printReport = parameterDictionary["PrintReport"] as Action<bool>;
                    }
                 
                }
            }

            base.Refresh(parameter);
        }

        protected void Save()
        {

            if(_printReport!=null)
            {
                // The callback runs before the dialog closes, so the opener gets the choice while
                // the dialog still exists.
                _printReport.Invoke(IsCustomisedRate);
            }
            this.CloseAfterSave();
        }

        public override void Cleanup()
        {
            // Nulling the command makes the getter build a fresh RelayCommand if it is read again.
            _saveCommand = null;
            _printReport = null;
            base.Cleanup();
        }

        #endregion


    }
}
